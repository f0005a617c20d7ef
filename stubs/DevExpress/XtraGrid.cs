// Stand-in for the DevExpress WinForms controls (not available here): the DevExpress.XtraGrid
// grid the forms use, on a DataGridView. The GridControl is the DataGridView; its GridView builds
// the shown columns from its GridColumns, maps row handles to the rows of the bound list, and
// toggles check columns itself so that their values are compared and written by value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// The grid. DataSource takes a DataSet (the table named by DataMember, else the first one),
    /// a DataTable (DataMember is then ignored), a DataView or a BindingSource.
    /// </summary>
    public class GridControl : DataGridView
    {
        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = System.Drawing.SystemColors.Window;
        }

        public new object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        public new string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; Bind(); }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value is GridView view) view.GridControl = this;
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public GridEmbeddedNavigator EmbeddedNavigator { get; } = new GridEmbeddedNavigator();

        public IDXMenuManager MenuManager { get; set; }

        /// <summary>The list the rows come from: a DataView or a BindingSource.</summary>
        internal IList BoundList { get { return base.DataSource as IList; } }

        /// <summary>
        /// Ctrl+click adds or removes the clicked row from the selection (Mono's DataGridView
        /// drops the other selected rows there, so the selection is restored after it).
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            bool toggle = MultiSelect && e.Button == MouseButtons.Left && ModifierKeys == Keys.Control && hit.RowIndex >= 0;
            int[] before = toggle ? SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToArray() : null;
            base.OnMouseDown(e);
            if (!toggle) return;
            foreach (DataGridViewRow row in Rows)
            {
                bool selected = before.Contains(row.Index) != (row.Index == hit.RowIndex);
                if (row.Selected != selected) row.Selected = selected;
            }
        }

        private void Bind()
        {
            object list = dataSource;
            if (list is DataSet set)
            {
                list = set.Tables.Contains(dataMember) ? set.Tables[dataMember]
                     : set.Tables.Count > 0 ? set.Tables[0] : null;
            }
            if (list is DataTable table) list = table.DefaultView;
            (mainView as GridView)?.SyncColumns();
            base.DataSource = list;
        }
    }

    public class GridEmbeddedNavigator
    {
        public string Name { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object Value { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// The view of a GridControl. Row handles are indexes into the bound list. When the user ticks
    /// a check column (mouse or space), CellValueChanging is raised with the new value
    /// (ValueChecked or ValueUnchecked) and the value is then written into the DataRow.
    /// </summary>
    public class GridView : BaseView
    {
        private GridControl grid;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsSelection = new GridOptionsSelection { Changed = ApplyOptions };
            OptionsView = new GridOptionsView { Changed = ApplyOptions };
        }

        public GridColumnCollection Columns { get; }

        public GridOptionsSelection OptionsSelection { get; }

        public GridOptionsView OptionsView { get; }

        public BorderStyles BorderStyle { get; set; }

        public event EventHandler Click;

        public event CellValueChangedEventHandler CellValueChanging;

        public GridControl GridControl
        {
            get { return grid; }
            set
            {
                if (grid == value) return;
                if (grid != null)
                {
                    grid.Click -= OnGridClick;
                    grid.CellMouseClick -= OnCellMouseClick;
                    grid.KeyDown -= OnGridKeyDown;
                }
                grid = value;
                if (grid == null) return;
                grid.Click += OnGridClick;
                grid.CellMouseClick += OnCellMouseClick;
                grid.KeyDown += OnGridKeyDown;
                if (grid.MainView != this) grid.MainView = this;
                ApplyOptions();
                SyncColumns();
            }
        }

        public int RowCount { get { return grid?.BoundList?.Count ?? 0; } }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        /// <summary>The handles of the selected rows in ascending order (the focused row if none is selected).</summary>
        public int[] GetSelectedRows()
        {
            if (grid == null || RowCount == 0) return new int[0];
            int[] rows = grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(i => i >= 0).OrderBy(i => i).ToArray();
            if (rows.Length == 0 && grid.CurrentCell != null) rows = new[] { grid.CurrentCell.RowIndex };
            return rows;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            IList list = grid?.BoundList;
            if (list == null || rowHandle < 0 || rowHandle >= list.Count) return null;
            return (list[rowHandle] as DataRowView)?.Row;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRow row = GetDataRow(rowHandle);
            return row != null && row.Table.Columns.Contains(fieldName) ? row[fieldName] : null;
        }

        /// <summary>Shows the visible GridColumns in VisibleIndex order (all fields when the view has no columns).</summary>
        internal void SyncColumns()
        {
            if (grid == null) return;
            grid.AutoGenerateColumns = Columns.Count == 0;
            if (Columns.Count == 0) return;
            grid.Columns.Clear();
            foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                bool check = column.ColumnEdit is RepositoryItemCheckEdit;
                DataGridViewColumn shown = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn { CellTemplate = new CheckCell() } : new DataGridViewTextBoxColumn();
                shown.Tag = column;
                shown.DataPropertyName = column.FieldName;
                shown.HeaderText = string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;
                shown.ToolTipText = column.ToolTip ?? "";
                shown.FillWeight = column.Width > 0 ? column.Width : 100;
                // Check cells are toggled here, not edited by the DataGridView.
                shown.ReadOnly = check || !column.OptionsColumn.AllowEdit;
                grid.Columns.Add(shown);
            }
        }

        private void ApplyOptions()
        {
            if (grid == null) return;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            grid.CellBorderStyle = OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.SingleHorizontal;
        }

        /// <summary>A check cell whose value is whether the field equals ValueChecked (bool, as the cell paints it).</summary>
        private class CheckCell : DataGridViewCheckBoxCell
        {
            protected override object GetValue(int rowIndex)
            {
                RepositoryItemCheckEdit edit = CheckEditOf(OwningColumn);
                return edit != null && edit.IsChecked(base.GetValue(rowIndex));
            }
        }

        private static RepositoryItemCheckEdit CheckEditOf(DataGridViewColumn shown)
        {
            return (shown?.Tag as GridColumn)?.ColumnEdit as RepositoryItemCheckEdit;
        }

        private void OnGridClick(object sender, EventArgs e) { Click?.Invoke(this, e); }

        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex >= 0) ToggleCheck(e.RowIndex, grid.Columns[e.ColumnIndex]);
        }

        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Space || grid.CurrentCell == null) return;
            if (ToggleCheck(grid.CurrentCell.RowIndex, grid.Columns[grid.CurrentCell.ColumnIndex])) e.Handled = true;
        }

        private bool ToggleCheck(int rowHandle, DataGridViewColumn shown)
        {
            RepositoryItemCheckEdit edit = CheckEditOf(shown);
            DataRow row = GetDataRow(rowHandle);
            if (edit == null || row == null) return false;
            GridColumn column = (GridColumn)shown.Tag;
            if (!row.Table.Columns.Contains(column.FieldName)) return false;
            object value = edit.IsChecked(row[column.FieldName]) ? edit.ValueUnchecked : edit.ValueChecked;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            // Posted as the editor does when it closes (the handlers may already have written it).
            if (!RepositoryItemCheckEdit.SameValue(row[column.FieldName], value)) row[column.FieldName] = value ?? DBNull.Value;
            return true;
        }
    }

    public class GridOptionsSelection
    {
        private bool multiSelect;

        internal Action Changed;

        public bool MultiSelect
        {
            get { return multiSelect; }
            set { multiSelect = value; Changed?.Invoke(); }
        }

        public bool EnableAppearanceFocusedCell { get; set; } = true;

        public bool EnableAppearanceFocusedRow { get; set; } = true;

        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class GridOptionsView
    {
        private bool showIndicator = true, showColumnHeaders = true, showVertLines = true;

        internal Action Changed;

        public bool ShowGroupPanel { get; set; } = true;

        public bool ShowIndicator
        {
            get { return showIndicator; }
            set { showIndicator = value; Changed?.Invoke(); }
        }

        public bool ShowColumnHeaders
        {
            get { return showColumnHeaders; }
            set { showColumnHeaders = value; Changed?.Invoke(); }
        }

        public bool ShowVertLines
        {
            get { return showVertLines; }
            set { showVertLines = value; Changed?.Invoke(); }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A column of a GridView; shown only while Visible, in VisibleIndex order.</summary>
    public class GridColumn : Component
    {
        private string fieldName = "", caption = "", toolTip = "";
        private int visibleIndex = -1, width = 75;
        private RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn { Changed = Changed };
        }

        internal GridView View { get; set; }

        public string Name { get; set; }

        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }

        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }

        public string ToolTip { get { return toolTip; } set { toolTip = value ?? ""; Changed(); } }

        public int Width { get { return width; } set { width = value; Changed(); } }

        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }

        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; Changed(); } }

        /// <summary>Same as VisibleIndex >= 0; making a column visible puts it last.</summary>
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                VisibleIndex = value ? (View == null ? 0 : View.Columns.Where(c => c.Visible).Count()) : -1;
            }
        }

        public OptionsColumn OptionsColumn { get; }

        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();

        private void Changed() { View?.SyncColumns(); }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly GridView view;
        private readonly List<GridColumn> columns = new List<GridColumn>();

        internal GridColumnCollection(GridView view) { this.view = view; }

        public int Count { get { return columns.Count; } }

        public GridColumn this[int index] { get { return columns[index]; } }

        public void AddRange(GridColumn[] items)
        {
            foreach (GridColumn column in items)
            {
                column.View = view;
                columns.Add(column);
            }
            view.SyncColumns();
        }

        public IEnumerator<GridColumn> GetEnumerator() { return columns.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class OptionsColumn
    {
        private bool allowEdit = true;

        internal Action Changed;

        public bool AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; Changed?.Invoke(); }
        }

        public bool AllowFocus { get; set; } = true;

        public DefaultBoolean AllowGroup { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;

        public bool AllowFilter { get; set; } = true;
    }
}
