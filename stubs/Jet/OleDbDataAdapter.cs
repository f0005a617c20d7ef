// Stand-in for System.Data.OleDb.OleDbDataAdapter (Windows OLE DB): Fill runs the select on the
// connection's SQLite database (.mdb), or reads a sheet of an Excel workbook through MiniExcel for
// "select * from [Sheet$]" with HDR=No: every row, columns F1, F2, ... by position, values as text
// (as Jet gives them with IMEX=1).
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using MiniExcelLibs;

namespace System.Data.OleDb
{
    internal sealed class OleDbDataAdapter
    {
        private static readonly Regex sheetSelect = new Regex(@"^\s*select\s+\*\s+from\s+\[(.+)\$\]\s*;?\s*$", RegexOptions.IgnoreCase);

        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            selectCommand = new OleDbCommand();
            selectCommand.CommandText = selectCommandText;
            selectCommand.Connection = selectConnection;
        }

        public int Fill(DataSet dataSet)
        {
            return Fill(dataSet, "Table");
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            OleDbConnection connection = selectCommand.Connection;
            if (connection != null && connection.ExcelPath != null)
            {
                DataTable table = ReadSheet(connection, selectCommand.CommandText);
                table.TableName = srcTable;
                dataSet.Tables.Add(table);
                return table.Rows.Count;
            }
            using (SqliteCommand command = selectCommand.CreateSqliteCommand())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
            {
                return adapter.Fill(dataSet, srcTable);
            }
        }

        private static DataTable ReadSheet(OleDbConnection connection, string sql)
        {
            Match match = sheetSelect.Match(sql ?? "");
            if (!match.Success)
                throw new NotSupportedException("Only \"select * from [Sheet$]\" is supported on an Excel source: " + sql);
            if (connection.ExcelHeader)
                throw new NotSupportedException("Only HDR=No is supported on an Excel source.");
            string sheet = match.Groups[1].Value;

            List<object[]> rows = new List<object[]>();
            int width = 0;
            using (FileStream stream = connection.OpenExcel())
            {
                if (!MiniExcel.GetSheetNames(stream, null).Contains(sheet))
                    throw new InvalidOperationException("The workbook has no sheet '" + sheet + "'.");
                stream.Position = 0;
                foreach (object row in MiniExcel.Query(stream, false, sheet, ExcelType.XLSX, "A1", null))
                {
                    // Without a header row each row is a dictionary keyed by column letter: A, B, ... .
                    object[] values = new object[0];
                    foreach (KeyValuePair<string, object> cell in (IDictionary<string, object>)row)
                    {
                        int column = ColumnIndex(cell.Key);
                        if (column >= values.Length)
                            Array.Resize(ref values, column + 1);
                        values[column] = cell.Value;
                    }
                    width = Math.Max(width, values.Length);
                    rows.Add(values);
                }
            }

            DataTable table = new DataTable();
            for (int i = 0; i < width; i++)
                table.Columns.Add("F" + (i + 1), typeof(string));
            foreach (object[] values in rows)
            {
                DataRow row = table.NewRow();
                for (int i = 0; i < values.Length; i++)
                {
                    if (values[i] != null)
                        row[i] = Convert.ToString(values[i], CultureInfo.InvariantCulture);
                }
                table.Rows.Add(row);
            }
            return table;
        }

        private static int ColumnIndex(string letters)
        {
            int index = 0;
            foreach (char c in letters)
                index = index * 26 + (char.ToUpperInvariant(c) - 'A' + 1);
            return index - 1;
        }
    }
}
