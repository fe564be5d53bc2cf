/*
 * Tests the Sql2Csv form's start-up state and how its inputs respond, each case opening the form
 * through FormHelper with no command-line arguments and the config as it stands, then reaching
 * controls by their field names. The fact checks the databases and settings loaded at start; the
 * theories check that an export type or a check box enables its matching inputs and that the
 * output name takes the export type's extension. Disposing each helper closes the form and deletes
 * its working folder.
 */
using System.Windows.Forms;
using Xunit;

namespace Sql2Csv.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoadListsTheConfiguredDatabasesAndSettings()
        {
            using (var helper = new FormHelper())
            {
                var databases = helper.Get<ComboBox>("comboBoxDatabase");
                // ArrayList copies the combo box's items into an array so Equal compares them one
                // by one, in order.
                Assert.Equal(new object[] { "SQLite", "MariaDB", "PostgreSQL", "Firebird", "ODBC", "SqlServer", "Oracle" }, new System.Collections.ArrayList(databases.Items).ToArray());
                Assert.Equal("System.Data.SQLite", helper.Get<TextBox>("textBoxDatabaseType").Text);
                // The first database is shown without any selection here; picking another must
                // rewrite the type box.
                databases.SelectedItem = "PostgreSQL";
                Assert.Equal("Npgsql", helper.Get<TextBox>("textBoxDatabaseType").Text);
                Assert.Equal("UTF-8", helper.Get<ComboBox>("comboBoxEncoding").Text);
                Assert.Equal(";", helper.Get<TextBox>("textBoxSplitCharacter").Text);
                Assert.True(helper.Get<CheckBox>("checkBoxShowFieldnames").Checked);
                Assert.False(helper.Get<TextBox>("textBoxMailReceipient").Enabled);
                Assert.Equal("sql2csv:sql2csv@localhost/upload", helper.Get<TextBox>("textBoxFtpUrl").Text);
            }
        }

        [Theory]
        [InlineData(0, "out.csv", true, true, true)]
        [InlineData(1, "out.htm", false, true, false)]
        [InlineData(2, "out.sql", false, false, false)]
        [InlineData(3, "out.xml", false, false, true)]
        public void ExportTypeEnablesItsSettingsAndRewritesTheExtension(int exportType, string fileName, bool split, bool fieldnames, bool quots)
        {
            using (var helper = new FormHelper())
            {
                helper.Get<TextBox>("textBoxOutputFilename").Text = "out.txt";
                // Only a change of the selection runs the handler.
                helper.Get<ComboBox>("comboBoxExportTo").SelectedIndex = (exportType + 1) % 4;
                // Worked example: for exportType 3 the index first goes to (3+1)%4 = 0, then to 3,
                // so the last step is always a change and runs the handler.
                helper.Get<ComboBox>("comboBoxExportTo").SelectedIndex = exportType;
                // The name was "out.txt", so the handler has replaced the extension rather than
                // appended one.
                Assert.Equal(fileName, helper.Get<TextBox>("textBoxOutputFilename").Text);
                Assert.Equal(split, helper.Get<TextBox>("textBoxSplitCharacter").Enabled);
                Assert.Equal(fieldnames, helper.Get<CheckBox>("checkBoxShowFieldnames").Enabled);
                Assert.Equal(quots, helper.Get<CheckBox>("checkBoxStringsInQuots").Enabled);
            }
        }

        [Fact]
        public void FileNameWithoutExtensionGetsOne()
        {
            using (var helper = new FormHelper())
            {
                helper.Get<TextBox>("textBoxOutputFilename").Text = "report";
                // Index 2 is the SQL export, as in the theory above; "report" has no extension, so
                // ".sql" is added.
                helper.Get<ComboBox>("comboBoxExportTo").SelectedIndex = 2;
                Assert.Equal("report.sql", helper.Get<TextBox>("textBoxOutputFilename").Text);
            }
        }

        [Theory]
        [InlineData("checkBoxBoolSubstitution", "textBoxBoolSubstitutionTrue")]
        [InlineData("checkBoxSendFileAsEmail", "textBoxMailReceipient")]
        [InlineData("checkBoxUploadFileToServer", "textBoxFtpUrl")]
        public void CheckBoxEnablesItsInput(string checkBox, string input)
        {
            using (var helper = new FormHelper())
            {
                // Setting true and then false checks that the input follows the box both ways.
                helper.Get<CheckBox>(checkBox).Checked = true;
                Assert.True(helper.Get<TextBox>(input).Enabled);
                helper.Get<CheckBox>(checkBox).Checked = false;
                Assert.False(helper.Get<TextBox>(input).Enabled);
            }
        }
    }
}
