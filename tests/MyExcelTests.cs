using System;
using System.Data;
using System.IO;
using TELNERIO;
using Xunit;

namespace FendaFen.Tests
{
    /// <summary>A workbook exported by My_Excel.DataLoadExcel reads back through My_Excel.LoadDataFormExcel.</summary>
    public class MyExcelTests
    {
        private static DataSet Contacts()
        {
            DataTable table = new DataTable();
            table.Columns.Add("ClientName");
            table.Columns.Add("ClientPhone");
            table.Rows.Add("张三", "013800138000");
            table.Rows.Add("Li Si", "13900139000");
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        private static DataTable ExportAndLoad(string extension, Excel format)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
            try
            {
                int succ = 0;
                My_Excel.Instance.DataLoadExcel(Contacts(), new[] { "姓名", "手机号码" }, path, ref succ, null);
                Assert.Equal(2, succ);
                return My_Excel.LoadDataFormExcel(path, format).Tables["table1"];
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void Xlsx_export_reads_back_title_row_then_data_rows()
        {
            DataTable rows = ExportAndLoad(".xlsx", Excel.Excel2007);

            Assert.Equal(3, rows.Rows.Count);
            Assert.Equal(new object[] { "姓名", "手机号码" }, rows.Rows[0].ItemArray);
            Assert.Equal(new object[] { "张三", "013800138000" }, rows.Rows[1].ItemArray);
            Assert.Equal(new object[] { "Li Si", "13900139000" }, rows.Rows[2].ItemArray);
        }

        [Fact]
        public void Xls_export_reads_back_from_the_first_sheet()
        {
            DataTable rows = ExportAndLoad(".xls", Excel.Excel2003);

            Assert.Equal(3, rows.Rows.Count);
            Assert.Equal("013800138000", rows.Rows[1][1]);
        }
    }
}
