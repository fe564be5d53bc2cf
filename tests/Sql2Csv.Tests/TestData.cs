/*
 * CreateProducts drops and recreates the table, then inserts the two rows with parameterized
 * commands so the same values land in every engine. The caller's mark picks the placeholder style:
 * "?" gives positional placeholders, anything else named "@" parameters.
 */
using System.Configuration;
using System.Data;
using DatabaseTools;

namespace Sql2Csv.Tests
{
    /// <summary>
    /// Makes the table "products" (a number, a string, a boolean, a NULL or a text with markup and
    /// quotes) through the same ConnectionFactory the program uses, on the connection the config names.
    /// </summary>
    public static class TestData
    {
        public static void CreateProducts(int provider, string connectionName, string table = "products", string mark = "@")
        {
            string connStr = ConfigurationManager.ConnectionStrings[connectionName].ConnectionString;
            using (IDbConnection conn = ConnectionFactory.BuildConnection(provider, connStr))
            {
                conn.Open();
                // Dropping fails when the table does not exist yet, so its error is ignored;
                // creating must succeed.
                Run(conn, "DROP TABLE " + table, true);
                Run(conn, "CREATE TABLE " + table + " (id INTEGER, name VARCHAR(20), active BOOLEAN, note VARCHAR(20))", false);
                AddRow(conn, table, mark, 1, "Ann's", true, null);
                AddRow(conn, table, mark, 2, "Jörg", false, "a < b & \"c\"");
            }
        }

        private static void AddRow(IDbConnection conn, string table, string mark, int id, string name, bool active, string note)
        {
            using (IDbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = mark == "?" ? "INSERT INTO " + table + " VALUES (?, ?, ?, ?)"
                    : "INSERT INTO " + table + " VALUES (@id, @name, @active, @note)";
                object[] values = { id, name, active, note };
                string[] names = { "id", "name", "active", "note" };
                for (int i = 0; i < values.Length; i++)
                {
                    IDbDataParameter p = cmd.CreateParameter();
                    // With "?" the names do not bind, so values match by order and must be added
                    // in column order.
                    p.ParameterName = mark == "?" ? names[i] : "@" + names[i];
                    // null becomes DBNull and is given DbType String, since DBNull alone gives the
                    // provider no type to infer.
                    p.Value = values[i] ?? System.DBNull.Value;
                    if (values[i] == null) p.DbType = DbType.String;
                    cmd.Parameters.Add(p);
                }
                cmd.ExecuteNonQuery();
            }
        }

        private static void Run(IDbConnection conn, string sql, bool mayFail)
        {
            using (IDbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                // Errors are swallowed only when mayFail is set; otherwise they reach the test.
                try { cmd.ExecuteNonQuery(); }
                catch (System.Exception) { if (!mayFail) throw; }
            }
        }
    }
}
