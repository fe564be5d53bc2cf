/*
 * Each test leaves out or breaks one required input and expects Execute to return null, with the
 * matching message as the only log text. The checks cover the query, the connection strings, the
 * output file name, the mail recipient and the FTP settings. Some inputs are changed on the form,
 * others through the config callback that FormHelper takes.
 */
using System.Configuration;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Sql2Csv.Tests
{
    /// <summary>Each check of ValidateFormAndConfig is logged and nothing is exported.</summary>
    public class ValidationTests
    {
        [Theory]
        [InlineData("", 0, "Please provide a valid 'SQL-Query'.\r\n")]
        [InlineData("DELETE FROM products", 0, "Only SELECT queries allowed!\r\n")]
        [InlineData("SELECT * FROM products a JOIN products b ON a.id = b.id", 2, "SQL Dump only possible for simple SELECT queries on one table!\r\n")]
        public void QueryIsChecked(string query, int exportType, string message)
        {
            using (var helper = new FormHelper())
            {
                // Index 2 is the SQL dump, the only format here that rejects a join.
                helper.Get<ComboBox>("comboBoxExportTo").SelectedIndex = exportType;
                Assert.Null(helper.Execute("SQLite", query, "out.csv"));
                Assert.Equal(message, helper.Log);
            }
        }

        [Fact]
        public void ConnectionStringsAreChecked()
        {
            // Mono saves no change to the connection strings made through Configuration: edit the file.
            using (var helper = new FormHelper(config => File.WriteAllText(config.FilePath, Regex.Replace(File.ReadAllText(config.FilePath), "<add name=.*", ""))))
            {
                // The regex deletes everything from each "<add name=" to its line end, so no
                // connection string is left.
                Assert.Null(helper.Execute("SQLite", "SELECT * FROM products", "out.csv"));
                Assert.Equal("Please define 'Connection Strings' in 'Sql2Csv.exe.config'.\r\n", helper.Log);
            }
        }

        [Fact]
        public void OutputFilenameIsChecked()
        {
            using (var helper = new FormHelper())
            {
                // An empty file name alone must give the message.
                helper.Execute("SQLite", "SELECT * FROM products", "");
                Assert.Equal("Please provide a valid 'Output Filename'.\r\n", helper.Log);
            }
        }

        [Fact]
        public void MailRecipientIsChecked()
        {
            using (var helper = new FormHelper())
            {
                helper.Get<CheckBox>("checkBoxSendFileAsEmail").Checked = true;
                // A recipient without a domain counts as invalid.
                helper.Get<TextBox>("textBoxMailReceipient").Text = "receiver";
                Assert.Null(helper.Execute("SQLite", "SELECT * FROM products", "out.csv"));
                Assert.Equal("Please provide a valid 'Email Server' and 'Email Receipient' or disable \"Send File as Email'.\r\n", helper.Log);
            }
        }

        [Fact]
        public void FtpSettingsAreChecked()
        {
            // Clearing only the remote path is enough to fail the FTP check.
            using (var helper = new FormHelper(config => config.AppSettings.Settings["FtpRemotePath"].Value = ""))
            {
                helper.Get<CheckBox>("checkBoxUploadFileToServer").Checked = true;
                Assert.Null(helper.Execute("SQLite", "SELECT * FROM products", "out.csv"));
                Assert.Equal("Please provide a valid 'FTP Server' and 'FTP Account' or disable 'Upload File to Server'.\r\n", helper.Log);
            }
        }
    }
}
