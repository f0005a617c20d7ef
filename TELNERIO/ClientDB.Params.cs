using System.Data;
using System.Data.OleDb;

namespace TELNERIO
{
    /// <summary>
    /// Overloads that take values: the SQL carries "?" markers and the values are
    /// bound to them in order, so no value is pasted into the SQL text.
    /// </summary>
    public partial class ClientDB
    {
        /// <summary>
        /// 通过带参数的SQL语句获取数据集（参数以 ? 标记，按顺序绑定）
        /// </summary>
        public static DataSet GetDataBySQL(string SQL, params object[] args)
        {
            if (SQL == "")
            {
                return null;
            }
            OleDbConnection myConn = new OleDbConnection(GetConns());
            myConn.Open();
            try
            {
                OleDbDataAdapter myCommand = new OleDbDataAdapter(CreateCommand(myConn, SQL, args));
                DataSet dsMyData = new DataSet();
                myCommand.Fill(dsMyData);
                return dsMyData;
            }
            finally
            {
                myConn.Close();
            }
        }

        /// <summary>
        /// 执行带参数的SQL语句（参数以 ? 标记，按顺序绑定）
        /// </summary>
        public static bool ExecuteSQL(string SQL, params object[] args)
        {
            if (SQL == "")
            {
                return false;
            }
            OleDbConnection myConn = new OleDbConnection(GetConns());
            myConn.Open();
            try
            {
                CreateCommand(myConn, SQL, args).ExecuteNonQuery();
                return true;
            }
            finally
            {
                myConn.Close();
            }
        }

        private static OleDbCommand CreateCommand(OleDbConnection conn, string SQL, object[] args)
        {
            OleDbCommand command = new OleDbCommand();
            command.Connection = conn;
            command.CommandText = SQL;
            if (args != null)
            {
                foreach (object value in args)
                {
                    command.Parameters.AddWithValue("?", value);
                }
            }
            return command;
        }
    }
}
