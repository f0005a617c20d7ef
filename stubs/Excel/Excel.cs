// Stand-in for Microsoft.Office.Interop.Excel. Excel is a host program (not on this machine), so
// this is a plain working stand-in in managed code, not COM: ApplicationClass reports Version
// "12.0" and Hwnd 0; cells written through Cells[r, c] go to the active workbook's first sheet,
// and Workbook.SaveAs writes them as an .xlsx (sheet "Sheet1") through MiniExcel. Comments, fonts
// and number formats are accepted and ignored.
using System;
using System.Collections.Generic;
using MiniExcelLibs;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }

    public interface Application
    {
        Workbooks Workbooks { get; }
        int Hwnd { get; }
    }

    public class ApplicationClass : Application
    {
        private const int SheetRows = 1048576;
        private const int SheetColumns = 16384;
        private readonly Workbooks workbooks;

        public ApplicationClass()
        {
            workbooks = new Workbooks();
        }

        public string Version
        {
            get { return "12.0"; }
        }

        public Application Application
        {
            get { return this; }
        }

        public bool Visible { get; set; }

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        /// <summary>The window handle; 0, so that no process is looked up from it.</summary>
        public int Hwnd
        {
            get { return 0; }
        }

        /// <summary>All cells of the active sheet.</summary>
        public Range Cells
        {
            get { return new Range(ActiveSheet(), 1, 1, SheetRows, SheetColumns, false); }
        }

        /// <summary>All rows of the active sheet; Count is the number of rows.</summary>
        public Range Rows
        {
            get { return new Range(ActiveSheet(), 1, 1, SheetRows, SheetColumns, true); }
        }

        public Range get_Range(object Cell1, object Cell2)
        {
            Range first = (Range)Cell1;
            Range last = Cell2 == null || Cell2 == Type.Missing ? first : (Range)Cell2;
            return new Range(first.Sheet,
                Math.Min(first.Row, last.Row), Math.Min(first.Column, last.Column),
                Math.Max(first.LastRow, last.LastRow), Math.Max(first.LastColumn, last.LastColumn), false);
        }

        public void Quit()
        {
            workbooks.Close();
        }

        private Worksheet ActiveSheet()
        {
            if (workbooks.Active == null)
                throw new InvalidOperationException("No workbook is open.");
            return workbooks.Active.Sheet;
        }
    }

    public class Workbooks
    {
        private readonly List<Workbook> open = new List<Workbook>();

        internal Workbook Active
        {
            get { return open.Count == 0 ? null : open[open.Count - 1]; }
        }

        /// <summary>A new empty workbook, which becomes the active one.</summary>
        public Workbook Add(object Template)
        {
            Workbook workbook = new Workbook(this);
            open.Add(workbook);
            return workbook;
        }

        public void Close()
        {
            open.Clear();
        }

        internal void Remove(Workbook workbook)
        {
            open.Remove(workbook);
        }
    }

    public class Workbook
    {
        private readonly Workbooks owner;

        internal Workbook(Workbooks owner)
        {
            this.owner = owner;
            Sheet = new Worksheet();
        }

        internal Worksheet Sheet { get; private set; }

        /// <summary>Writes the cells as an .xlsx file at Filename, whatever its extension; the other arguments are ignored.</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            MiniExcel.SaveAs(Convert.ToString(Filename), Sheet.ToRows(), false, "Sheet1", ExcelType.XLSX, null, true);
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            owner.Remove(this);
        }
    }

    /// <summary>A sheet: the values written to its cells, by row and column (1-based).</summary>
    public class Worksheet
    {
        private readonly Dictionary<long, object> cells = new Dictionary<long, object>();
        private int lastRow;
        private int lastColumn;

        internal Worksheet()
        {
        }

        internal void Set(int row, int column, object value)
        {
            cells[(long)row << 16 | (uint)column] = value;
            lastRow = Math.Max(lastRow, row);
            lastColumn = Math.Max(lastColumn, column);
        }

        internal object Get(int row, int column)
        {
            object value;
            return cells.TryGetValue((long)row << 16 | (uint)column, out value) ? value : null;
        }

        /// <summary>Rows 1..last, each keyed by column letter A..last, for MiniExcel.</summary>
        internal List<Dictionary<string, object>> ToRows()
        {
            string[] letters = new string[lastColumn];
            for (int c = 0; c < lastColumn; c++)
                letters[c] = ColumnLetters(c + 1);
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            for (int r = 1; r <= lastRow; r++)
            {
                Dictionary<string, object> row = new Dictionary<string, object>();
                for (int c = 1; c <= lastColumn; c++)
                    row[letters[c - 1]] = Get(r, c);
                rows.Add(row);
            }
            return rows;
        }

        private static string ColumnLetters(int column)
        {
            string letters = "";
            for (; column > 0; column = (column - 1) / 26)
                letters = (char)('A' + (column - 1) % 26) + letters;
            return letters;
        }
    }

    /// <summary>A rectangle of cells of one sheet.</summary>
    public class Range
    {
        private readonly bool rows;

        internal Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn, bool rows)
        {
            Sheet = sheet;
            Row = row;
            Column = column;
            LastRow = lastRow;
            LastColumn = lastColumn;
            this.rows = rows;
            Font = new Font();
        }

        internal Worksheet Sheet { get; private set; }
        internal int Row { get; private set; }
        internal int Column { get; private set; }
        internal int LastRow { get; private set; }
        internal int LastColumn { get; private set; }

        /// <summary>The cell at (RowIndex, ColumnIndex), 1-based from the range's top left; setting it writes the value.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int row = Row + Convert.ToInt32(RowIndex) - 1;
                int column = Column + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(Sheet, row, column, row, column, false);
            }
            set
            {
                Sheet.Set(Row + Convert.ToInt32(RowIndex) - 1, Column + Convert.ToInt32(ColumnIndex) - 1, value);
            }
        }

        /// <summary>The number of rows for a range got from Rows, else the number of cells.</summary>
        public int Count
        {
            get
            {
                long count = rows ? LastRow - Row + 1 : (long)(LastRow - Row + 1) * (LastColumn - Column + 1);
                return (int)Math.Min(count, int.MaxValue);
            }
        }

        public Font Font { get; private set; }

        public object NumberFormatLocal { get; set; }

        public object ColumnWidth { get; set; }

        public void AddComment(object Text)
        {
        }
    }

    public class Font
    {
        public object ColorIndex { get; set; }
    }
}
