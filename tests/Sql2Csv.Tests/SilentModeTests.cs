/*
 * Calls the program's own entry point with command-line arguments. "/s" with a connection name, a
 * query and a file name must write the file without any dialog; any other argument list shows the
 * usage message.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DatabaseTools;
using Xunit;

namespace Sql2Csv.Tests
{
    public class SilentModeTests
    {
        private static void Main(params string[] args)
        {
            // The args array is wrapped in object[] so Invoke passes it as Main's single string[]
            // parameter.
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
        }

        [Fact]
        public void SilentModeExportsTheQueryAndExits()
        {
            using (new FormHelper())
            {
                TestData.CreateProducts(DbProvider.SQLiteClient, "SQLite");
                Main("/s", "SQLite", "select id, name from products", "silent.csv");
                // Silent mode writes ";" separators, a header line and quoted strings.
                Assert.Equal("id;name\n1;\"Ann's\"\n2;\"Jörg\"\n", File.ReadAllText("silent.csv").Replace("\r\n", "\n"));
            }
        }

        [Theory]
        [InlineData("/x", "SQLite", "select * from products")]
        [InlineData("/s", "SQLite")]
        public void OtherArgumentsShowTheUsageAndExit(params string[] args)
        {
            // The usage text is read from the message box's private msgbox_text field.
            var message = FormHelper.CloseDialog("MessageBoxForm", form => (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
            Main(args);
            Assert.Equal("Usage: Sql2Csv /s <Connectionname> <SQL-Query> <Filename>", message());
        }
    }
}
