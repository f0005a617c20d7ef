using System;
using System.Data;
using System.Data.OleDb;
using CommonLIB;

namespace TELNERIO
{
    /// <summary>
    /// 获取数据库数据
    /// </summary>
    public partial class ClientDB
    {
        /// <summary>
        /// 数据格式源
        /// </summary>
        private static string Conns = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=[DataBase];Persist Security Info=True;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";


        /// <summary>
        /// 通过SQL语句获取数据集
        /// </summary>
        /// <param name="SQL">SQL语句</param>
        /// <returns>数据集</returns>
        public static DataSet GetDataBySQL(string SQL)
        {
            // An empty statement returns null rather than an empty DataSet, so callers must check
            // for null. A null statement is not caught here and goes on to the adapter.
            if (SQL == "")
            {
                return null;
            }
            // Each call opens its own connection and closes it after Fill, also when Fill throws,
            // so no connection is held between calls.
            OleDbConnection myConn = new OleDbConnection();
            myConn.ConnectionString = GetConns();
            myConn.Open();
            try
            {
                OleDbDataAdapter myCommand = new OleDbDataAdapter(SQL, myConn);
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
        /// 执行SQL函数
        /// </summary>
        /// <param name="SQL">SQL语句</param>
        /// <returns>执行是否成功</returns>
        public static bool ExecuteSQL(string SQL)
        {
            // An empty statement reports false without touching the database. True means only that
            // ExecuteNonQuery returned; the affected row count is discarded.
            if (SQL == "")
            {
                return false;
            }
            OleDbConnection myConn = new OleDbConnection();
            myConn.ConnectionString = GetConns();
            myConn.Open();
            try
            {
                OleDbCommand myCommand = new OleDbCommand();
                myCommand.Connection = myConn;
                myCommand.CommandText = SQL;
                myCommand.ExecuteNonQuery();
                return true;
            }
            finally
            {
                myConn.Close();
            }
        }

        /// <summary>
        /// 获取连接字符串
        /// </summary>
        /// <returns>连接字符串</returns>
        public static string GetConns()
        {
            // The database file is resolved at every call by putting the path of ClientDB.mdb,
            // taken from CurrentPath, in place of the [DataBase] token.
            return Conns.Replace("[DataBase]", CommonFunctions.CurrentPath("\\ClientDB.mdb"));
        }
    }
}
