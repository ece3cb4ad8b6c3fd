// Stands in for DevComponents.DotNetBar.SuperGrid (DotNetBar's SuperGridControl and its GridPanel, GridColumn,
// GridRow and GridCell), a third-party grid. This working replacement shows the grid in a WinForms DataGridView:
// nested rows are listed below their parent, indented. GridCell holds each value; the DataGridView only shows it.
// A user's edit (the DataGridView's own edit path) and any set of GridCell.Value on a shown row raise CellValueChanged.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid
{
    public enum ColumnAutoSizeMode { Fill, AllCells }
    public enum SelectionGranularity { Row }
    public enum RowDoubleClickBehavior { ExpandCollapse }

    public class SuperGridControl : Control
    {
        private readonly GridView view = new GridView();
        private bool filling;   // true while the grid itself writes into the DataGridView

        public SuperGridControl()
        {
            view.Dock = DockStyle.Fill;
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = false;
            view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            view.CellValueChanged += View_CellValueChanged;
            Controls.Add(view);
            PrimaryGrid = new GridPanel(this);
            DefaultVisualStyles = new DefaultVisualStyles(view);
        }

        public event EventHandler<GridCellValueChangedEventArgs> CellValueChanged;
        public GridPanel PrimaryGrid { get; }
        public DefaultVisualStyles DefaultVisualStyles { get; }
        public FilterExprColors FilterExprColors { get; } = new FilterExprColors();
        public string LicenseKey { get; set; }
        public ScrollBar VScrollBar { get { return view.VBar; } }
        internal DataGridView View { get { return view; } }

        public List<GridRow> GetSelectedRows()
        {
            return view.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => (GridRow)r.Tag).ToList();
        }

        // Shows every row again, nested rows right below their parent. New rows come unselected.
        internal void Rebuild()
        {
            foreach (DataGridViewRow r in view.Rows)
                ((GridRow)r.Tag).View = null;
            view.Rows.Clear();
            foreach (GridRow row in PrimaryGrid.Rows)
                Append(row, 0);
            Unselect();
        }

        // A row added at the end of PrimaryGrid.Rows: shown at the bottom with its nested rows.
        internal void Add(GridRow row)
        {
            bool none = view.SelectedRows.Count == 0;
            Append(row, 0);
            if (none)
                Unselect();
        }

        // The DataGridView makes its first row current by itself; a SuperGrid starts with no selection.
        private void Unselect()
        {
            view.CurrentCell = null;
            view.ClearSelection();
        }

        private void Append(GridRow row, int level)
        {
            filling = true;
            try
            {
                DataGridViewRow r = view.Rows[view.Rows.Add()];
                r.Tag = row;
                row.View = r;
                foreach (GridCell cell in row.Cells.Values)
                    r.Cells[cell.GridColumn.Column.Index].Value = cell.Value;
                GridColumn first = PrimaryGrid.Columns.FirstOrDefault(c => c.Visible);
                if (level > 0 && first != null)
                    r.Cells[first.Column.Index].Style.Padding = new Padding(level * 20, 0, 0, 0);
            }
            finally { filling = false; }
            foreach (GridRow child in row.Rows)
                Append(child, level + 1);
        }

        // A GridCell of a shown row was set: show the value and tell the handlers.
        internal void OnCellSet(GridCell cell, object oldValue)
        {
            filling = true;
            try { cell.GridRow.View.Cells[cell.GridColumn.Column.Index].Value = cell.Value; }
            finally { filling = false; }
            CellValueChanged?.Invoke(this, new GridCellValueChangedEventArgs(cell, oldValue, cell.Value));
        }

        // A user's edit committed in the DataGridView goes into the GridCell.
        private void View_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (filling || e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            GridRow row = (GridRow)view.Rows[e.RowIndex].Tag;
            GridColumn column = (GridColumn)view.Columns[e.ColumnIndex].Tag;
            row.Cells[column.Name].Value = view.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        }

        private class GridView : DataGridView
        {
            public ScrollBar VBar { get { return VerticalScrollBar; } }
        }
    }

    public class GridPanel
    {
        private readonly SuperGridControl grid;
        private bool alternate;

        internal GridPanel(SuperGridControl grid)
        {
            this.grid = grid;
            Columns = new GridColumnCollection(grid.View);
            Rows = new GridRowCollection(grid, null);
        }

        public GridColumnCollection Columns { get; }
        public GridRowCollection Rows { get; }
        public List<GridRow> SelectedRows { get { return grid.GetSelectedRows(); } }
        public int SelectedRowCount { get { return grid.View.SelectedRows.Count; } }
        /// <summary>
        /// Only stored. This stub shows no filter row, whereas SuperGrid turns on row filtering
        /// with this setting.
        /// </summary>
        public bool EnableRowFiltering { get; set; }
        /// <summary>
        /// RowDoubleClickBehavior, ShowTreeButtons and ShowTreeLines are only stored here. In this
        /// stub nested rows are always listed, indented, below their parent, and cannot be folded
        /// away. SuperGrid itself draws tree buttons and lines and expands or collapses nested
        /// rows.
        /// </summary>
        public RowDoubleClickBehavior RowDoubleClickBehavior { get; set; }
        public SelectionGranularity SelectionGranularity { get; set; }
        public bool ShowTreeButtons { get; set; }
        public bool ShowTreeLines { get; set; }

        // AllCells sizes the columns by the rows on screen: Mono's DataGridView re-measures every row on each add otherwise.
        public ColumnAutoSizeMode ColumnAutoSizeMode
        {
            get { return grid.View.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.DisplayedCells ? ColumnAutoSizeMode.AllCells : ColumnAutoSizeMode.Fill; }
            set { grid.View.AutoSizeColumnsMode = value == ColumnAutoSizeMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.DisplayedCells; }
        }

        public int DefaultRowHeight
        {
            get { return grid.View.RowTemplate.Height; }
            set { grid.View.RowTemplate.Height = value; }
        }

        public bool MultiSelect
        {
            get { return grid.View.MultiSelect; }
            set { grid.View.MultiSelect = value; }
        }

        public bool ShowRowHeaders
        {
            get { return grid.View.RowHeadersVisible; }
            set { grid.View.RowHeadersVisible = value; }
        }

        public bool UseAlternateRowStyle
        {
            get { return alternate; }
            set { alternate = value; grid.View.AlternatingRowsDefaultCellStyle.BackColor = value ? Color.AliceBlue : Color.Empty; }
        }

        public GridRow NewRow()
        {
            return new GridRow(this);
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly DataGridView view;

        internal GridColumnCollection(DataGridView view)
        {
            this.view = view;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            view.Columns.Add(item.Column);
        }
    }

    public class GridColumn
    {
        private ColumnAutoSizeMode autoSizeMode;

        public GridColumn()
        {
            Column = new DataGridViewTextBoxColumn { Tag = this, SortMode = DataGridViewColumnSortMode.NotSortable, CellTemplate = new TextCell() };
        }

        internal DataGridViewColumn Column { get; }
        public object Tag { get; set; }
        /// <summary>
        /// Only stored. Every column of this stub is edited as plain text in the DataGridView's own
        /// text box (see TextCell), whereas SuperGrid hosts the editor type named here in the
        /// column's cells.
        /// </summary>
        public Type EditorType { get; set; }

        public string Name { get { return Column.Name; } set { Column.Name = value; } }
        public string HeaderText { get { return Column.HeaderText; } set { Column.HeaderText = value; } }
        public bool AllowEdit { get { return !Column.ReadOnly; } set { Column.ReadOnly = !value; } }
        public bool Visible { get { return Column.Visible; } set { Column.Visible = value; } }
        public int Width { get { return Column.Width; } set { Column.Width = value; } }
        public int MinimumWidth { get { return Column.MinimumWidth; } set { Column.MinimumWidth = value; } }
        public int FillWeight { get { return (int)Column.FillWeight; } set { Column.FillWeight = value; } }

        public ColumnAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; Column.AutoSizeMode = value == ColumnAutoSizeMode.Fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.AllCells; }
        }

        // A user's edit gives the text typed, as it stands.
        private class TextCell : DataGridViewTextBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                return formattedValue;
            }
        }
    }

    /// <summary>The editor the designer names for a number column; edits go through the DataGridView's text box.</summary>
    public class GridDoubleInputEditControl
    {
    }

    public class GridRowCollection : Collection<GridRow>
    {
        private readonly SuperGridControl grid;   // set for the PrimaryGrid's own rows
        private readonly GridRow parent;          // set for nested rows

        internal GridRowCollection(SuperGridControl grid, GridRow parent)
        {
            this.grid = grid;
            this.parent = parent;
        }

        public void AddRange(IEnumerable<GridRow> rows)
        {
            foreach (GridRow row in rows)
                Add(row);
        }

        protected override void InsertItem(int index, GridRow item)
        {
            base.InsertItem(index, item);
            if (grid != null && index == Count - 1)
                grid.Add(item);
            else
                Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed();
        }

        private void Changed()
        {
            if (grid != null)
                grid.Rebuild();
            else if (parent.View != null)
                parent.Grid.Rebuild();
        }
    }

    public class GridContainer
    {
        internal GridContainer()
        {
        }

        public GridRowCollection Rows { get; internal set; }
        internal DataGridViewRow View { get; set; }
        internal SuperGridControl Grid { get { return (SuperGridControl)View?.DataGridView?.Parent; } }

        public void SetActive(bool active)
        {
            if (!active)
            {
                View.Selected = false;
                return;
            }
            DataGridView view = View.DataGridView;
            view.ClearSelection();
            DataGridViewCell first = View.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.OwningColumn.Visible);
            if (first != null)
                view.CurrentCell = first;
            View.Selected = true;
        }

        public void ScrollToTop()
        {
            View.DataGridView.FirstDisplayedScrollingRowIndex = View.Index;
        }
    }

    public class GridRow : GridContainer
    {
        internal GridRow(GridPanel panel)
        {
            Rows = new GridRowCollection(null, this);
            Cells = new Dictionary<string, GridCell>();
            foreach (GridColumn column in panel.Columns)
                Cells[column.Name] = new GridCell(this, column);
        }

        public Dictionary<string, GridCell> Cells { get; }

        public GridCell this[string name]
        {
            get { return Cells[name]; }
        }
    }

    public class GridCell
    {
        private object value;

        internal GridCell(GridRow row, GridColumn column)
        {
            GridRow = row;
            GridColumn = column;
        }

        public GridRow GridRow { get; }
        public GridColumn GridColumn { get; }

        public object Value
        {
            get { return value; }
            set
            {
                object old = this.value;
                this.value = value;
                SuperGridControl grid = GridRow.Grid;
                if (grid != null)
                    grid.OnCellSet(this, old);
            }
        }
    }

    public class GridCellValueChangedEventArgs : EventArgs
    {
        public GridCellValueChangedEventArgs(GridCell gridCell, object oldValue, object newValue)
        {
            GridCell = gridCell;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public GridCell GridCell { get; }
        public object OldValue { get; }
        public object NewValue { get; }
    }

    public class FilterExprColors
    {
        public Color SysFunction { get; set; }
    }
}

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public enum Alignment { MiddleCenter }

    public class DefaultVisualStyles
    {
        internal DefaultVisualStyles(DataGridView view)
        {
            CellStyles = new CellVisualStyles(view);
        }

        public CellVisualStyles CellStyles { get; }
    }

    public class CellVisualStyles
    {
        internal CellVisualStyles(DataGridView view)
        {
            Default = new CellVisualStyle(view);
        }

        public CellVisualStyle Default { get; }
    }

    public class CellVisualStyle
    {
        private readonly DataGridView view;
        private Alignment alignment;

        internal CellVisualStyle(DataGridView view)
        {
            this.view = view;
        }

        public Alignment Alignment
        {
            get { return alignment; }
            set { alignment = value; view.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; }
        }
    }
}
