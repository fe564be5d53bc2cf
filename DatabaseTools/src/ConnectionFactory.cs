/*
 * Maps an integer code to a concrete ADO.NET connection or data adapter for one of seven database
 * engines, so callers can work through the IDbConnection and IDataAdapter interfaces. Both methods
 * switch over the connectionTypes values cast to int, so the enum's order sets the codes callers
 * must pass.
 */
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using Npgsql;
using System.Data.SQLite;
using System.Data.Odbc;
using FirebirdSql.Data.FirebirdClient;
using System.Data.OracleClient;

namespace DatabaseTools
{
    public class ConnectionFactory
    {
        /// <summary>
        /// Members are numbered from zero in declaration order, so MSSQL is 0 and SQLite is 6;
        /// reordering or inserting members changes what every passed or stored code means.
        /// </summary>
        public enum connectionTypes
        {
            MSSQL,
            MySQL,
            ODBC,
            Oracle,
            Firebird,
            PostgreSQL,
            SQLite
        }
        /// <summary>
        /// Only constructs the connection without opening it; the caller must open and dispose it.
        /// </summary>
        public static IDbConnection BuildConnection( int connectionType, string connectionString ) {
            switch ( connectionType ) {
                case (int) connectionTypes.MSSQL:
                    return new SqlConnection( connectionString );
                case (int) connectionTypes.MySQL:
                    return new MySqlConnection( connectionString );
                case (int) connectionTypes.ODBC:
                    return new OdbcConnection( connectionString );
                case (int) connectionTypes.Oracle:
                    return new OracleConnection( connectionString );
                case (int) connectionTypes.Firebird:
                    return new FbConnection( connectionString );
                case (int) connectionTypes.PostgreSQL:
                    return new NpgsqlConnection( connectionString );
                case (int) connectionTypes.SQLite:
                    return new SQLiteConnection( connectionString );
            }
            // Any code outside 0 to 6, such as 7 or -1, reaches this line, so callers must check
            // for null.
            return null;
        }

        /// <summary>
        /// Each adapter is built from query text plus connection string, so the caller passes no
        /// connection object.
        /// </summary>
        public static IDataAdapter BuildAdapter( int connectionType, string sqlQuery, string connectionString ) {
            switch ( connectionType ) {
                case (int) connectionTypes.MSSQL:
                    return new SqlDataAdapter( sqlQuery, connectionString );
                case (int) connectionTypes.MySQL:
                    return new MySqlDataAdapter( sqlQuery, connectionString );
                case (int) connectionTypes.ODBC:
                    return new OdbcDataAdapter( sqlQuery, connectionString );
                case (int)connectionTypes.Oracle:
                    return new OracleDataAdapter( sqlQuery, connectionString );
                case (int) connectionTypes.Firebird:
                    return new FbDataAdapter( sqlQuery, connectionString );
                case (int) connectionTypes.PostgreSQL:
                    return new NpgsqlDataAdapter( sqlQuery, connectionString );
                case (int) connectionTypes.SQLite:
                    return new SQLiteDataAdapter( sqlQuery, connectionString );
            }
            // Unknown codes return null here as well.
            return null;
        }
    }
}
