// Stand-in for System.Data.OleDb.OleDbCommand (Windows OLE DB/Jet): runs the Jet SQL on the
// connection's SQLite database, with Jet's "select top N" rewritten to LIMIT N (JetSql.Rewrite)
// and the '?' parameters bound in order.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal sealed class OleDbCommand
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbConnection Connection { get; set; }

        public string CommandText { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = CreateSqliteCommand())
            {
                return command.ExecuteNonQuery();
            }
        }

        internal SqliteCommand CreateSqliteCommand()
        {
            if (Connection == null || Connection.Sqlite == null)
                throw new InvalidOperationException("The command needs an open .mdb connection.");
            SqliteCommand command = Connection.Sqlite.CreateCommand();
            command.CommandText = JetSql.Rewrite(CommandText);
            foreach (OleDbParameter parameter in parameters.Items)
            {
                SqliteParameter bound = new SqliteParameter();
                bound.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(bound);
            }
            return command;
        }
    }
}
