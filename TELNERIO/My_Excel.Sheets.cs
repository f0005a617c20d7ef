using System;
using System.Data;
using System.Data.OleDb;

namespace TELNERIO
{
    public partial class My_Excel
    {
        /// <summary>
        /// The name (without the trailing "$") of sheet number <paramref name="index"/> (1 = first) of the
        /// workbook at <paramref name="path"/>, as the Excel 2003 branch of LoadDataFormExcel queries it.
        /// Throws when the workbook cannot be read or has fewer sheets; LoadDataFormExcel reports that.
        /// </summary>
        public static string GetFirstSheetNameFromExcelFileName(string path, int index)
        {
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties='Excel 8.0;HDR=No;IMEX=1'");
            conn.Open();
            try
            {
                DataTable tables = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                if (index < 1 || index > tables.Rows.Count)
                {
                    throw new ArgumentOutOfRangeException("index", "The workbook has " + tables.Rows.Count + " sheet(s), no sheet " + index + ".");
                }
                // Jet lists sheets as Name$, and quotes names with spaces as 'My Sheet$'.
                return tables.Rows[index - 1]["TABLE_NAME"].ToString().Trim('\'').TrimEnd('$');
            }
            finally
            {
                conn.Close();
            }
        }
    }
}
