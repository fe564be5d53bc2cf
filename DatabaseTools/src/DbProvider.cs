namespace DatabaseTools
{
    /// <summary>
    /// The provider names the callers use for ConnectionFactory.BuildConnection and BuildAdapter,
    /// each the number of the matching ConnectionFactory.connectionTypes member.
    /// </summary>
    public static class DbProvider
    {
        public const int SqlClient = (int) ConnectionFactory.connectionTypes.MSSQL;
        public const int MySqlClient = (int) ConnectionFactory.connectionTypes.MySQL;
        public const int OdbcClient = (int) ConnectionFactory.connectionTypes.ODBC;
        public const int OracleClient = (int) ConnectionFactory.connectionTypes.Oracle;
        public const int FirebirdClient = (int) ConnectionFactory.connectionTypes.Firebird;
        public const int NpgsqlClient = (int) ConnectionFactory.connectionTypes.PostgreSQL;
        public const int SQLiteClient = (int) ConnectionFactory.connectionTypes.SQLite;
    }
}
