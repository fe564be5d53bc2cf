/*
 * Runs one export per database server that the test config names and checks both the written text
 * and the log the helper gathers. Each case first builds its own products table through TestData,
 * then exports it sorted by id so the row order is fixed. A server that cannot be reached, and a
 * connection string whose provider is not recognised, must instead end with a log entry and no
 * file text.
 */
using System.Configuration;
using DatabaseTools;
using Xunit;

namespace Sql2Csv.Tests
{
    /// <summary>Execute against each engine the config names, chosen by its providerName.</summary>
    public class EngineTests
    {
        [Theory]
        [InlineData("MariaDB", DbProvider.MySqlClient, "@", "id", "True", "Connected to MySQL Server Version ")]
        [InlineData("PostgreSQL", DbProvider.NpgsqlClient, "@", "id", "True", "")]
        [InlineData("Firebird", DbProvider.FirebirdClient, "@", "ID", "True", "Connected to Firebird Server Version ")]
        [InlineData("ODBC", DbProvider.OdbcClient, "?", "id", "\"1\"", "Connected to ODBC Database Version ")]
        public void ExportsFromTheServer(string database, int provider, string mark, string id, string active, string connected)
        {
            using (var helper = new FormHelper())
            {
                TestData.CreateProducts(provider, database, "products_" + database, mark);
                string text = helper.Execute(database, "SELECT * FROM products_" + database + " ORDER BY id", "out.csv");
                // Firebird reports the column as ID because it folds unquoted names to upper case.
                Assert.StartsWith(id + ";", text);
                // NULL must come out as an empty quoted string and inner quotes doubled. The
                // second row's flag is derived from the first: "True" becomes "False" and "\"1\""
                // becomes "\"0\"", since Replace('1','0') leaves "True" untouched.
                Assert.EndsWith("\n1;\"Ann's\";" + active + ";\"\"\n2;\"Jörg\";" + active.Replace('1', '0').Replace("True", "False") + ";\"a < b & \"\"c\"\"\"\n", text);
                // For PostgreSQL the expected prefix is empty, so any log passes this check.
                Assert.StartsWith(connected, helper.Log);
                Assert.Contains("Using database 'sql2csv'.\r\n", helper.Log);
            }
        }

        [Theory]
        [InlineData("SqlServer")]
        [InlineData("Oracle")]
        public void ServerThatCannotBeReachedIsLogged(string database)
        {
            using (var helper = new FormHelper())
            {
                Assert.Null(helper.Execute(database, "SELECT * FROM products", "out.csv"));
                Assert.NotEqual("", helper.Log);
            }
        }

        [Fact]
        public void UnknownProviderIsLogged()
        {
            using (var helper = new FormHelper(config => config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings("Other", "Data Source=other", "Other.Client"))))
            {
                helper.Execute("Other", "SELECT * FROM products", "out.csv");
                Assert.Equal("Unknown type of database.", helper.Log);
            }
        }
    }
}
