// Stand-in for System.Data.OleDb.OleDbConnection with the Jet/ACE providers (Windows only; Mono's
// throws "OleDb is not implemented"). Compiled into the program, where it takes precedence (CS0436).
// A Data Source ending in .mdb is a SQLite file opened through Mono.Data.Sqlite; a missing file is
// created from ClientDB.sql beside it. A Data Source with Extended Properties='Excel ...' is a workbook
// read through MiniExcel (see OleDbDataAdapter).
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;
using MiniExcelLibs;

namespace System.Data.OleDb
{
    internal sealed class OleDbConnection
    {
        private static readonly object createLock = new object();

        internal SqliteConnection Sqlite;
        internal string ExcelPath;
        internal bool ExcelHeader;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public void Open()
        {
            if (Sqlite != null || ExcelPath != null)
                throw new InvalidOperationException("The connection is already open.");
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = ConnectionString;
            object value;
            string source = builder.TryGetValue("Data Source", out value) ? Convert.ToString(value) : "";
            string extended = builder.TryGetValue("Extended Properties", out value) ? Convert.ToString(value) : "";

            if (extended.TrimStart().StartsWith("Excel", StringComparison.OrdinalIgnoreCase))
            {
                // Extended Properties are "Excel 8.0;HDR=No;IMEX=1"; without HDR, Jet takes the first row as titles.
                bool header = true;
                foreach (string part in extended.Split(';'))
                {
                    string[] pair = part.Split('=');
                    if (pair.Length == 2 && pair[0].Trim().Equals("HDR", StringComparison.OrdinalIgnoreCase))
                        header = !pair[1].Trim().Equals("No", StringComparison.OrdinalIgnoreCase);
                }
                if (!File.Exists(source))
                    throw new FileNotFoundException("The workbook '" + source + "' does not exist.", source);
                ExcelHeader = header;
                ExcelPath = source;
                return;
            }

            if (!source.EndsWith(".mdb", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Only .mdb and Excel data sources are supported: " + source);
            CreateIfMissing(source);
            SqliteConnection connection = new SqliteConnection("Data Source=" + source + ";Version=3;Default Timeout=30");
            connection.Open();
            Sqlite = connection;
        }

        public void Close()
        {
            if (Sqlite != null)
                Sqlite.Close();
            Sqlite = null;
            ExcelPath = null;
        }

        /// <summary>Schema rows of an Excel source: one row per sheet, TABLE_NAME "Name$", in workbook order.</summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            if (ExcelPath == null || schema != OleDbSchemaGuid.Tables)
                throw new NotSupportedException("Only the table list of an open Excel source is supported.");
            DataTable table = new DataTable("Tables");
            table.Columns.Add("TABLE_NAME", typeof(string));
            using (FileStream stream = OpenExcel())
            {
                foreach (string sheet in MiniExcel.GetSheetNames(stream, null))
                    table.Rows.Add(sheet + "$");
            }
            return table;
        }

        internal FileStream OpenExcel()
        {
            return new FileStream(ExcelPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        }

        private static void CreateIfMissing(string path)
        {
            lock (createLock)
            {
                if (File.Exists(path))
                    return;
                string schema = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), "ClientDB.sql");
                if (!File.Exists(schema))
                    throw new FileNotFoundException("'" + path + "' is missing and there is no ClientDB.sql beside it to create it from.", schema);
                // Built under a temporary name and then moved, so a half-made database is never left behind.
                string temp = path + ".new";
                File.Delete(temp);
                using (SqliteConnection connection = new SqliteConnection("Data Source=" + temp + ";Version=3"))
                {
                    connection.Open();
                    using (SqliteCommand command = connection.CreateCommand())
                    {
                        command.CommandText = File.ReadAllText(schema);
                        command.ExecuteNonQuery();
                    }
                }
                File.Move(temp, path);
            }
        }
    }
}
