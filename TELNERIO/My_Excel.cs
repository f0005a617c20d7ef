/*
 * Moves tabular data between DataSets and Excel workbooks. A static method reads one sheet of a
 * workbook through OLE DB. Instance methods drive Excel over COM to write a DataSet, or an empty
 * template with headers, comments and a text-formatted column block, then save, quit and kill the
 * Excel process. The COM objects live in instance fields, so AddComent and AddFormat only work
 * while CreateExcel has Excel open. Because callers share the one Instance, exports must not
 * overlap.
 */
using System;
using System.Data;
using ExcelInterop = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using CommonLIB;
using System.Diagnostics;

using DevExpress.XtraEditors;

namespace TELNERIO
{
    public partial class My_Excel
    {
        /// <summary>
        /// Set by DataLoadExcel and CreateExcel to the Excel they start; their finally blocks pass
        /// it to KillSpecialExcel.
        /// </summary>
        private ExcelInterop.ApplicationClass excel = null;
        private ExcelInterop.Workbooks workbooks = null;
        private ExcelInterop.Workbook workbook = null;
        private ExcelInterop.Range range = null;
        #region 数据绑定到 Excel
        /// <summary>
        /// 加载Excel
        /// </summary>
        /// <param name="FilePath">文件路径</param>
        /// <returns>数据集</returns>
        public static DataSet LoadDataFormExcel(string FilePath, Excel Ecxal)
        {
            string strConn;
            string strExcel;
            OleDbConnection conn = null;
            try
            {
                // 2003（及早期版本）版 Excel 连接字符串及查询语句
                if (Ecxal == Excel.Excel2003)
                {
                    // HDR=No makes the first sheet row come back as data rather than as column
                    // names, and IMEX=1 reads mixed-type columns as text. The sheet name comes
                    // from a helper that is given 1.
                    strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FilePath + ";Extended Properties='Excel 8.0;HDR=No;IMEX=1'";
                    strExcel = "select * from [" + GetFirstSheetNameFromExcelFileName(FilePath, 1) + "$]";
                }
                // 2007 版 Excel 连接字符串及查询语句
                else
                {
                    strConn = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + FilePath + ";Extended Properties='Excel 12.0;HDR=NO;IMEX=1'";
                    // The 2007 path always reads a sheet named Sheet1, whatever the workbook's
                    // first sheet is called; a file without such a sheet throws and ends in the
                    // catch below.
                    strExcel = "SELECT * FROM  [Sheet1$]";
                }

                // 声明数据适配器

                conn = new OleDbConnection(strConn);
                conn.Open();
                OleDbDataAdapter adapter = null;
                adapter = new OleDbDataAdapter(strExcel, conn);

                // 填充数据集
                DataSet dataset = new DataSet();
                adapter.Fill(dataset, "table1");
                // 加载数据集
                conn.Close();
                return dataset;
            }
            catch (Exception e)
            {
                // Errors are shown to the user and turned into a null return, so callers get null
                // both on failure and on an empty path. A connection already opened is closed.
                if (conn != null)
                {
                    conn.Close();
                }
                SMSMsgBox.ShowError("数据绑定Excel失败!失败原因：" + e.Message);
                return null;
            }
        }
        #endregion

        #region 从数据集导出到Excel
        /// <summary>
        /// Progress callback: exportNum is the number of rows done so far, info is a status text
        /// and MaxNum is the total row count.
        /// </summary>
        public delegate void ExportDataHandler(int exportNum,string info,int MaxNum);
        /// <summary>
        /// 从数据集导出到Excel
        /// </summary>
        /// <param name="dsLinkman">数据集</param>
        /// <param name="ColuName">列名集</param>
        /// <param name="path">文件路径</param>
        /// <param name="Succ">导出数量</param>
        /// <param name="edh">进度条委托</param>
        public void DataLoadExcel(DataSet dsLinkman, string[] ColuName,string path,ref int Succ,ExportDataHandler edh)
        {
            // A null or table-less DataSet returns at once, without starting Excel or changing
            // Succ; only Tables[0] is exported.
            if (dsLinkman == null || dsLinkman.Tables.Count == 0)
            {
                return;
            }
            int MaxLen = dsLinkman.Tables[0].Rows.Count;
            try
            {
                if (edh != null)
                    edh(0, "正在创建导出文件...", MaxLen);
                object missing = System.Reflection.Missing.Value;
                // Two workbooks are added; excel.Cells writes to the active sheet, which belongs
                // to the workbook added second, the one saved to path below.
                excel = new ExcelInterop.ApplicationClass();
                excel.Application.Workbooks.Add(true);
                excel.Visible = false;
                workbooks = excel.Workbooks;
                workbook = workbooks.Add(missing);
                if (edh != null)
                    edh(0, "正在导出数据...", MaxLen);
                for (int i = 0; i < ColuName.Length; i++)
                {
                    excel.Cells[1, i + 1] = ColuName[i];
                }
                // Row i goes to sheet row i+2 because row 1 holds the headers, and each value is
                // taken by column position j, so table columns past ColuName.Length are left out.
                // For example, 3 rows and 2 names put headers in A1:B1 and data in A2:B4, and call
                // edh with 1, 2 and 3 against MaxLen 3.
                for (int i = 0; i < dsLinkman.Tables[0].Rows.Count; i++)
                {
                    for (int j = 0; j < ColuName.Length; j++)
                    {
                        excel.Cells[i + 2, j + 1] = dsLinkman.Tables[0].Rows[i][j].ToString();
                    }//导出数据
                    // Succ is a ref counter raised once per written row, so after an exception the
                    // caller still sees how many rows were written.
                    Succ++;
                    if (edh != null)
                        edh(i + 1, "正在导出数据，已完成" + (i + 1).ToString() + "条。", MaxLen);
                }
                workbook.SaveAs(path,missing,missing,missing,missing,missing,ExcelInterop.XlSaveAsAccessMode.xlNoChange,missing,missing,missing,missing,missing);//保存文件
                workbook.Close(false,missing,missing);
                workbooks.Close();
                excel.Quit();
               
                // COM references are released after Quit; the finally still calls KillSpecialExcel
                // in case the Excel process stays alive.
                if (Marshal.IsComObject(workbook)) Marshal.ReleaseComObject(workbook);
                if (Marshal.IsComObject(workbooks)) Marshal.ReleaseComObject(workbooks);
                if (Marshal.IsComObject(excel)) Marshal.ReleaseComObject(excel);
                GC.Collect();
            }
            catch (Exception e)
            {
       
                // The error is shown and swallowed, so the caller learns how far the export got
                // only from Succ and the last progress call.
                SMSMsgBox.ShowError("导入到Excel出错!失败原因：" + e.Message);
            }finally
            {
                KillSpecialExcel(excel);
            }
        }
        #endregion

        #region 新建Excel文件
        /// <summary>        
        /// 新建Excel文件        
        /// </summary>        
        /// <param name="ColumName">列名集</param>        
        /// <param name="Coment">批注</param>        
        /// <param name="ComentIndex">批注对应的列</param>        
        /// <param name="IndexText">文本格式列</param>        
        public void CreateExcel(string[] ColumName, string[] Coment, string[] ComentIndex, int IndexText,string path)
        {
            try
            {
                object missing = System.Reflection.Missing.Value;
                excel = new ExcelInterop.ApplicationClass();
                excel.Application.Workbooks.Add(true);
                excel.Visible = false;
                workbooks = excel.Workbooks;
                workbook = workbooks.Add(missing);
                for (int i = 0; i < ColumName.Length; i++)
                {
                    excel.Cells[1, i + 1] = ColumName[i];
                }
                // Comments are added only when both arrays are non-empty and of equal length;
                // comment i goes to header row 1, at the column parsed from ComentIndex[i].
                if (Coment.Length > 0 && ComentIndex.Length == Coment.Length)
                {
                    for (int i = 0; i < Coment.Length; i++)
                    {
                        AddComent("" + Coment[i].ToString() + "", 1, CommonFunctions.ToInt(ComentIndex[i]));
                    }
                }
                if (IndexText != -1)
                {
                    // Gives the columns from IndexText to column 3, from row 1 down to the sheet's
                    // last row, the text format "@" and a width of 15. For example, IndexText 2
                    // formats B1 down to the bottom of column C; a value of -1 skips this step.
                    AddFormat("@", 1, IndexText, 3, 15);
                }
                workbook.SaveAs(path,missing,missing,missing,missing,missing,ExcelInterop.XlSaveAsAccessMode.xlNoChange,missing,missing,missing,missing,missing);//保存文件
                workbook.Close(false,missing,missing);
                workbooks.Close();
                excel.Quit();
                
                if (Marshal.IsComObject(workbook)) Marshal.ReleaseComObject(workbook);
                if (Marshal.IsComObject(workbooks)) Marshal.ReleaseComObject(workbooks);
                if (Marshal.IsComObject(excel)) Marshal.ReleaseComObject(excel);
                GC.Collect();

                SMSMsgBox.ShowMessage("模板生成成功!");
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法启动Excel,错误原因:" + ex.ToString() + "");
                return ;
            }finally
            {
                KillSpecialExcel(excel);
            }
        }

        /// <summary>
        /// 为指定的单元格添加批注
        /// </summary>
        /// <param name="Coment">批注</param>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <returns>是否添加成功</returns>
        public bool AddComent(object Coment, int row, int column)
        {
            try
            {
                // Relies on the excel field set by CreateExcel; if excel is null or closed the
                // call throws and the method returns false.
                range = excel.get_Range(excel.Cells[row, column], excel.Cells[row, column]);
                range.Font.ColorIndex = 5;
                range.AddComment(Coment);
                return true;

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 设置指定列的格式
        /// </summary>
        /// <param name="Format">文本格式名称</param>
        /// <param name="row">行</param>
        /// <param name="column">起始列</param>
        /// <param name="column1">结束列</param>
        public void AddFormat(object Format, int row, int column, int column1, int ColumnWith)
        {
            // The range runs from the given row to the last worksheet row, so the format also
            // covers cells typed into those columns later.
            ExcelInterop.Range range = excel.get_Range(excel.Cells[row, column], excel.Cells[excel.Rows.Count, column1]);
            range.NumberFormatLocal = Format.ToString();
            range.ColumnWidth = ColumnWith;
        }
        #endregion

        /// <summary>
        /// Finds the process that owns Excel's main window from its handle and kills it; any
        /// failure is swallowed, so the finally blocks that call it get no exception from here.
        /// </summary>
        private static void KillSpecialExcel(ExcelInterop.Application  m_objExcel)
        {
            try
            {
                if (null != m_objExcel)
                {
                    int lpdwProcessId;
                    GetWindowThreadProcessId(new IntPtr(m_objExcel.Hwnd), out lpdwProcessId);
                    Process p = Process.GetProcessById(lpdwProcessId);
                    p.Kill();
                }
            }
            catch
            {
            }
        }
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern int GetWindowThreadProcessId(IntPtr hWnd, out int lpdwProcessId);

        /// <summary>
        /// 加载SystemImage索引
        /// </summary>
        /// <param name="AValue"></param>
        /// <param name="AEdit"></param>
        /// <returns></returns>
        public static int FindIndexByValueImgcbbx(int AValue, ImageComboBoxEdit AEdit)
        {
            // Linear search: returns the index of the first item whose value converts to AValue,
            // or -1 for a null editor, an empty item list or no match.
            if (AEdit == null || AEdit.Properties.Items.Count == 0)
            {
                return -1;
            }
            for (int i = 0; i < AEdit.Properties.Items.Count; i++)
            {
                if (CommonFunctions.ToInt(AEdit.Properties.Items[i].Value) == AValue)
                {
                    return i;
                }
            }
            return -1;
        }

        #region 单例生成 不用修改可多线程安全
        /// <summary>
        /// 获取当前的单例
        /// </summary>
        public static My_Excel Instance
        {
            get
            {
                return My_Excel.instance;
            }
        }
        /// <summary>
        /// 静态构造方法保证了初始化的线程安全
        /// </summary>
        private static readonly My_Excel instance = new My_Excel();
        #endregion

        #region 获取汉字首拼音
		/// <summary>
		/// 获取汉字的首拼音
		/// </summary>
		/// <param name="cn">中文字符</param>
		/// <returns>中文字符对应的拼音首字母</returns>
		/// <remarks>如果提供的字符串不是中文字符，则直接返回字符串本身</remarks>
		public static string getSpell(string cn)
		{
			// Encoding.Default turns the one-character string into bytes of the system code page;
			// a one-byte result is returned unchanged.
			byte[] arrCN = System.Text.Encoding.Default.GetBytes(cn);
			if(arrCN.Length > 1)
			{
				int area=(short)arrCN[0];
				int pos=(short)arrCN[1];
				// The first two bytes form one number; for example, bytes 176 and 161 give
				// 176*256+161 = 45217.
				int code = (area << 8) + pos;
				int[] areacode = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 48119, 49062, 49324, 49896, 50371,
								   50614, 50622, 50906, 51387, 51446, 52218, 52698, 52698, 52698, 52980, 53689, 54481 };

				// Entry i and the next entry bound a half-open range that maps to letter 'A'+i,
				// and the last range ends at 55290; 45217 falls in the first range and gives "A".
				// Two equal neighbouring entries make an empty range, so that letter is never
				// returned, and a code outside all ranges gives "?".
				for(int i = 0; i < 26; i++)
				{
					int max = 55290;
					if(i != 25) max = areacode[i+1];
					if(areacode[i] <= code && code < max)
					{
						return System.Text.Encoding.Default.GetString(new byte[]{(byte)(65 + i)}) ;
					}
				}
				return "?";
			}
			else return cn ;
		}

		/// <summary>
		/// 获取一组汉字的拼音（首字母）字符串
		/// </summary>
		/// <param name="input">汉字组成的字符串</param>
		/// <returns>相应汉字的拼音首字母字符串</returns>
		public static string getSpells(string input)
		{
			// Handles one char at a time, so characters that encode to a single byte pass through
			// unchanged and every other character becomes a letter or "?".
			int len = input.Length ;
			string output = "" ;
			for(int i = 0; i < len; i ++)
			{
				output += getSpell(input.Substring(i, 1)) ;
			}
			return output ;
		}
        #endregion

        #region 保存文件
        public static void SaveFile(string str,string PathFile)
        {

            // Writes the string in the system default code page with no byte order mark;
            // FileMode.Create replaces any existing file.
            byte[] myByte = System.Text.Encoding.Default.GetBytes(str);
            System.IO.FileStream fs = new System.IO.FileStream(PathFile, System.IO.FileMode.Create);
            fs.Write(myByte, 0, myByte.Length);
            fs.Flush();
            fs.Close();
        }
        #endregion

    }
    /// <summary>
    /// Excel2003 selects the Jet 4.0 reader in LoadDataFormExcel; every other value takes the ACE
    /// 12.0 path.
    /// </summary>
    public enum Excel : int
    { 
        Excel2003,
        Excel2007
    }
}
