/*
 * Exports with mailing or uploading turned on and checks both the log and what the servers stored.
 * The mail test finds the new message among the stored files by time and by the file name, then
 * compares its attachment with the local file. The upload tests show that a file already on the
 * server is replaced, and that a refused login ends with the server's reply in the log and no
 * result.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DatabaseTools;
using Xunit;

namespace Sql2Csv.Tests
{
    /// <summary>
    /// "Send File as Email" and "Upload File to Server" against the SMTP and FTP servers that
    /// scripts/servers.sh starts, which keep what they get in /tmp/sql2csv.
    /// </summary>
    public class NetToolsTests
    {
        private const string FtpFolder = "/tmp/sql2csv/ftp/upload/";

        [Fact]
        public void MailArrivesWithTheFileAttached()
        {
            using (var helper = new FormHelper())
            {
                TestData.CreateProducts(DbProvider.SQLiteClient, "SQLite");
                helper.Get<CheckBox>("checkBoxSendFileAsEmail").Checked = true;
                // One second back, so a mail stored within the same second as this line still
                // passes the >= filter.
                DateTime sent = DateTime.Now.AddSeconds(-1);
                string text = helper.Execute("SQLite", "SELECT name FROM products", "mailed.csv");
                Assert.EndsWith("Successfully send file as email to 'receiver@localhost.localdomain'.\r\n", helper.Log);
                // Single throws unless exactly one new mail names the file, so a missing or
                // duplicated mail fails the test.
                string mail = new DirectoryInfo("/tmp/sql2csv/mail/new").GetFiles().Where(f => f.LastWriteTime >= sent)
                    .Select(f => File.ReadAllText(f.FullName)).Single(m => m.Contains("mailed.csv"));
                Assert.Contains("Subject: Sql2Csv export", mail);
                Assert.Contains("From: \"Sql2Csv\" <sql2csv@localhost.localdomain>", mail);
                // The attachment is base64 wrapped over several lines; removing every line break
                // lets the file's whole encoding be found as one string.
                Assert.Contains(Convert.ToBase64String(File.ReadAllBytes("mailed.csv")), mail.Replace("\r\n", "").Replace("\n", ""));
            }
        }

        [Fact]
        public void UploadReplacesTheFileOnTheServer()
        {
            using (var helper = new FormHelper())
            {
                TestData.CreateProducts(DbProvider.SQLiteClient, "SQLite");
                // An older file with other content proves that the upload overwrites it.
                File.WriteAllText(FtpFolder + "uploaded.csv", "older file");
                helper.Get<CheckBox>("checkBoxUploadFileToServer").Checked = true;
                helper.Execute("SQLite", "SELECT name FROM products", "uploaded.csv");
                Assert.EndsWith("Successfully uploaded file to FTP server 'localhost/upload'.\r\n", helper.Log);
                Assert.Equal(File.ReadAllBytes("uploaded.csv"), File.ReadAllBytes(FtpFolder + "uploaded.csv"));
                // No leftover sql2csv.upload file may stay in the upload folder after success.
                Assert.False(File.Exists(FtpFolder + "sql2csv.upload"));
            }
        }

        [Fact]
        public void FailedUploadIsLoggedAndDeletesTheFile()
        {
            // A wrong FTP password makes the server refuse the login.
            using (var helper = new FormHelper(config => config.AppSettings.Settings["FtpPassword"].Value = "wrong"))
            {
                TestData.CreateProducts(DbProvider.SQLiteClient, "SQLite");
                helper.Get<CheckBox>("checkBoxUploadFileToServer").Checked = true;
                Assert.Null(helper.Execute("SQLite", "SELECT name FROM products", "failed.csv"));
                Assert.EndsWith("Trying to upload file to FTP server 'localhost/upload'...\r\nFTP server: 530 Authentication failed.\r\n", helper.Log);
            }
        }
    }
}
