/*
 * Each test creates the SQLite products table, sets the form's export options and compares the
 * whole output with a fixed expectation. Export picks the format by list index (0 CSV, 1 HTML, 2
 * SQL dump, 3 XML), sets "|" as separator and "yes" as the word for true, and switches field
 * names, quoting and bool substitution together. The two rows hold an apostrophe, a non-ASCII
 * letter, a NULL and markup with quotes, so each format's escaping shows in the expected text.
 */
using System.IO;
using System.Windows.Forms;
using DatabaseTools;
using Xunit;

namespace Sql2Csv.Tests
{
    /// <summary>Execute on the SQLite connection, in each export type and with its settings.</summary>
    public class ExportTests
    {
        private static string Export(int exportType, bool settingsOn, string fileName, string encoding = "UTF-8")
        {
            using (var helper = new FormHelper())
            {
                TestData.CreateProducts(DbProvider.SQLiteClient, "SQLite");
                helper.Get<ComboBox>("comboBoxExportTo").SelectedIndex = exportType;
                // The encoding is chosen by its exact list text; FindStringExact returns -1 when
                // the name is not listed.
                helper.Get<ComboBox>("comboBoxEncoding").SelectedIndex = helper.Get<ComboBox>("comboBoxEncoding").FindStringExact(encoding);
                helper.Get<TextBox>("textBoxSplitCharacter").Text = "|";
                helper.Get<CheckBox>("checkBoxShowFieldnames").Checked = settingsOn;
                helper.Get<CheckBox>("checkBoxStringsInQuots").Checked = settingsOn;
                helper.Get<CheckBox>("checkBoxBoolSubstitution").Checked = settingsOn;
                helper.Get<TextBox>("textBoxBoolSubstitutionTrue").Text = "yes";
                string text = helper.Execute("SQLite", "SELECT * FROM products", fileName);
                Assert.Contains("Successfully exported 2 records to file '" + fileName + "'.", helper.Log);
                // For any encoding but UTF-8 the result is read back from the file in that
                // encoding, with CRLF turned into LF, instead of using the text Execute returns.
                if (encoding != "UTF-8")
                    text = File.ReadAllText(fileName, System.Text.Encoding.GetEncoding(encoding)).Replace("\r\n", "\n");
                return text;
            }
        }

        [Fact]
        public void CsvWithFieldnamesQuotsAndBoolSubstitution()
        {
            // True becomes "yes" but false stays "0", because only the true substitution text is
            // set; NULL is written as an empty quoted string.
            Assert.Equal("id|name|active|note\n1|\"Ann's\"|yes|\"\"\n2|\"Jörg\"|0|\"a < b & \"\"c\"\"\"\n", Export(0, true, "out.csv"));
        }

        [Fact]
        public void CsvPlainInTheChosenEncoding()
        {
            // With the settings off there is no header line and no quoting, and booleans print as
            // True and False.
            Assert.Equal("1|Ann's|True|\n2|Jörg|False|a < b & \"c\"\n", Export(0, false, "out.csv", "ISO-8859-1"));
        }

        [Fact]
        public void Html()
        {
            // HTML writes the apostrophe and the ö as numeric entities, escapes markup and quotes,
            // and writes NULL as &nbsp;.
            Assert.Equal("<html>\n\t<head>\n\t\t<title>Sql2Csv Export from SQLite Database File</title>\n\t</head>\n\t<body>\n"
                + "\t\t<h2>Database:&nbsp;main</h2>\n\t\t<h3>Table:&nbsp;products</h3>\n\t\t<p>SQL-Query:&nbsp;SELECT * FROM products</p>\n"
                + "\t\t<table border=\"1\" cellpadding=\"0\" cellspacing=\"0\">\n"
                + "\t\t\t<tr><th>id</th><th>name</th><th>active</th><th>note</th></tr>\n"
                + "\t\t\t<tr><td>1</td><td>Ann&#39;s</td><td>yes</td><td>&nbsp;</td></tr>\n"
                + "\t\t\t<tr><td>2</td><td>J&#246;rg</td><td>0</td><td>a &lt; b &amp; &quot;c&quot;</td></tr>\n"
                + "\t\t</table>\n\t</body>\n</html>\n", Export(1, true, "out.htm"));
        }

        [Fact]
        public void SqlDump()
        {
            // Every value is single-quoted with apostrophes doubled, and NULL stays a bare NULL.
            Assert.Equal("INSERT INTO products (id, name, active, note) VALUES ('1', 'Ann''s', 'yes', NULL);\n"
                + "INSERT INTO products (id, name, active, note) VALUES ('2', 'Jörg', '0', 'a < b & \"c\"');\n", Export(2, true, "out.sql"));
        }

        [Fact]
        public void Xml()
        {
            // XML wraps strings in single quotes inside each element, writes NULL as '' and ends
            // with an empty line.
            Assert.Equal("<?xml version=\"1.0\"?>\n<database name=\"main\">\n"
                + "\t<table name=\"products\">\n\t\t<id>1</id>\n\t\t<name>'Ann&apos;s'</name>\n\t\t<active>yes</active>\n\t\t<note>''</note>\n\t</table>\n"
                + "\t<table name=\"products\">\n\t\t<id>2</id>\n\t\t<name>'Jörg'</name>\n\t\t<active>0</active>\n\t\t<note>'a &lt; b &amp; &quot;c&quot;'</note>\n\t</table>\n"
                + "</database>\n\n", Export(3, true, "out.xml"));
        }
    }
}
