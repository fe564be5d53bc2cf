/*
 * Drives the Preview button: with a query, the dialog must show that query and its rows, and
 * without one only a log message appears.
 */
using System.Windows.Forms;
using DatabaseTools;
using Xunit;

namespace Sql2Csv.Tests
{
    public class PreviewTests
    {
        [Fact]
        public void PreviewShowsTheQueryResultAndCloses()
        {
            using (var helper = new FormHelper())
            {
                TestData.CreateProducts(DbProvider.SQLiteClient, "SQLite");
                helper.Get<TextBox>("textBoxSqlQuery").Text = "SELECT name, note FROM products";
                // The reader is handed to CloseDialog before the click, and shown() returns what
                // it read from the open dialog.
                var shown = FormHelper.CloseDialog("Sql2CsvPreview", form =>
                {
                    var grid = (DataGridView)form.Controls["dataGridViewPreview"];
                    // Rows[1] is the second data row; the grid disallows adding rows, so Count
                    // holds only data rows and is 2.
                    return form.Controls["textBoxSqlQuery"].Text + "|" + grid.Columns[0].HeaderText + "|" + grid.Rows.Count + "|" + grid.Rows[1].Cells[0].Value;
                });
                helper.Get<Button>("buttonPreview").PerformClick();
                Assert.Equal("SELECT name, note FROM products|name|2|Jörg", shown());
                Assert.Equal("Successfully generated preview of the selected data.\r\n", helper.Log);
            }
        }

        [Fact]
        public void PreviewWithoutQueryIsLogged()
        {
            using (var helper = new FormHelper())
            {
                // No table is made here, as the empty query alone must produce the log line.
                helper.Get<TextBox>("textBoxSqlQuery").Text = "";
                helper.Get<Button>("buttonPreview").PerformClick();
                Assert.Equal("Please provide a valid 'SQL-Query'.\r\n", helper.Log);
            }
        }
    }
}
