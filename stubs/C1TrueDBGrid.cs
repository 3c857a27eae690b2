// Stand-in for C1.Win.C1TrueDBGrid: a DataGridView showing its DataSource's rows, with the grid's splits,
// display columns, bookmarks, selected rows, filter bar and cell/row style events the panes use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1TrueDBGrid
{
    public enum RowSizingEnum { None, AllRows }
    public enum MultiSelectEnum { None, Extended }
    public enum LineStyleEnum { None }
    public enum DataViewEnum { GroupBy }
    public enum ForeGroundPicturePositionEnum { PictureOnly }
    public enum VisualStyle { Office2010Silver, Office2010Black }

    public delegate void FetchCellStyleEventHandler(object sender, FetchCellStyleEventArgs e);
    public delegate void FetchRowStyleEventHandler(object sender, FetchRowStyleEventArgs e);

    public class Style
    {
        public Image ForegroundImage { get; set; }
        public ForeGroundPicturePositionEnum ForeGroundPicturePosition { get; set; }
    }

    public class FetchCellStyleEventArgs : EventArgs
    {
        public FetchCellStyleEventArgs(int row, Style style) { Row = row; CellStyle = style; }
        public int Row { get; }
        public Style CellStyle { get; }
    }

    public class FetchRowStyleEventArgs : EventArgs
    {
        public FetchRowStyleEventArgs(int row) { Row = row; }
        public int Row { get; }
    }

    public class PreviewInfo
    {
        public Point Location { get; set; }
        public Size Size { get; set; }
        public double ZoomFactor { get; set; }
    }

    public class PrintInfo { public PageSettings PageSettings { get; set; } }

    public class GridLine
    {
        public Color Color { get; set; }
        public LineStyleEnum Style { get; set; }
    }

    public class C1DataColumn
    {
        internal readonly DataGridViewColumn Col;
        internal C1DataColumn(DataGridViewColumn col) { Col = col; }
        public string Caption { get { return Col.HeaderText; } set { Col.HeaderText = value; } }
        public string NumberFormat { get { return Col.DefaultCellStyle.Format; } set { Col.DefaultCellStyle.Format = value; } }
    }

    public class C1DisplayColumn
    {
        internal readonly DataGridViewColumn Col;
        internal C1DisplayColumn(DataGridViewColumn col) { Col = col; }
        public int Width { get { return Col.Width; } set { Col.Width = value; } }
        public bool Visible { get { return Col.Visible; } set { Col.Visible = value; } }
        /// <summary>When set, the grid raises FetchCellStyle for this column's cells.</summary>
        public bool FetchStyle { get { return Equals(Col.Tag, true); } set { Col.Tag = value; } }
        public void AutoSize()
        {
            DataGridView g = Col.DataGridView;
            int w = TextRenderer.MeasureText(Col.HeaderText, g.Font).Width;
            foreach (DataGridViewRow r in g.Rows)
            {
                object v = r.Cells[Col.Index].FormattedValue;
                w = Math.Max(w, v is Image i ? i.Width : TextRenderer.MeasureText(Convert.ToString(v), g.Font).Width);
            }
            Col.Width = w + 8;
        }
    }

    public class C1DataColumnCollection
    {
        readonly DataGridView grid;
        internal C1DataColumnCollection(DataGridView grid) { this.grid = grid; }
        public int IndexOf(string name) { return grid.Columns.Contains(name) ? grid.Columns[name].Index : -1; }
        public void RemoveAt(int index) { grid.Columns.RemoveAt(index); }
        public C1DataColumn this[string name] { get { return new C1DataColumn(grid.Columns[name]); } }
    }

    public class C1DisplayColumnCollection : IEnumerable<C1DisplayColumn>
    {
        readonly DataGridView grid;
        internal C1DisplayColumnCollection(DataGridView grid) { this.grid = grid; }
        public C1DisplayColumn this[C1DataColumn column] { get { return new C1DisplayColumn(column.Col); } }
        public C1DisplayColumn this[string name] { get { return new C1DisplayColumn(grid.Columns[name]); } }
        public IEnumerator<C1DisplayColumn> GetEnumerator() { return grid.Columns.Cast<DataGridViewColumn>().Select(c => new C1DisplayColumn(c)).ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Split
    {
        readonly C1TrueDBGrid grid;
        internal Split(C1TrueDBGrid grid) { this.grid = grid; DisplayColumns = new C1DisplayColumnCollection(grid); }
        public C1DisplayColumnCollection DisplayColumns { get; }

        /// <summary>Scroll offset in pixels; the grid scrolls by whole rows, to the first row that starts at or below it.</summary>
        public int VerticalOffset
        {
            get { return Math.Max(0, grid.FirstRow) * grid.RowHeight; }
            set { int h = Math.Max(1, grid.RowHeight); if (grid.RowCount > 0) grid.FirstRow = Math.Min(grid.RowCount - 1, (value + h - 1) / h); }
        }
    }

    /// <summary>The selected rows as row indexes, in order.</summary>
    public class SelectedRowCollection : IEnumerable
    {
        readonly DataGridView grid;
        internal SelectedRowCollection(DataGridView grid) { this.grid = grid; }
        IEnumerable<int> Indexes { get { return grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToList(); } }
        public int Count { get { return grid.SelectedRows.Count; } }
        public void Clear() { grid.ClearSelection(); }
        public IEnumerator GetEnumerator() { return Indexes.GetEnumerator(); }
    }

    public class C1TrueDBGrid : DataGridView
    {
        TextBox filterBox;

        public C1TrueDBGrid()
        {
            BindingContext = new BindingContext();
            AutoGenerateColumns = false;
            AllowUserToAddRows = AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Splits = new[] { new Split(this) };
            Columns = new C1DataColumnCollection(this);
            SelectedRows = new SelectedRowCollection(this);
        }

        public new C1DataColumnCollection Columns { get; }
        public Split[] Splits { get; }
        public new SelectedRowCollection SelectedRows { get; }
        public List<Image> Images { get; } = new List<Image>();
        /// <summary>
        /// PreviewInfo, PrintInfo and RowDivider are only held here; nothing draws row dividers or
        /// prints with them, as C1TrueDBGrid does.
        /// </summary>
        public PreviewInfo PreviewInfo { get; } = new PreviewInfo();
        public PrintInfo PrintInfo { get; } = new PrintInfo();
        public GridLine RowDivider { get; } = new GridLine();
        /// <summary>
        /// PropBag down to AllowUpdateOnBlur are stored and never read, so VisualStyle, DataView
        /// and the Allow flags change nothing here, unlike C1TrueDBGrid, where they restyle the
        /// grid or show the group-by area.
        /// </summary>
        public string PropBag { get; set; }
        public string GroupByCaption { get; set; }
        public Size SplitDividerSize { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public DataViewEnum DataView { get; set; }
        public bool FetchRowStyles { get; set; }
        public bool AllowColSelect { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowHorizontalSplit { get; set; }
        public bool AllowVerticalSplit { get; set; }
        public bool AllowRowSelect { get; set; }
        public bool AllowUpdateOnBlur { get; set; }
        public bool ExtendRightColumn { get; set; }

        public event FetchCellStyleEventHandler FetchCellStyle;
        public event FetchRowStyleEventHandler FetchRowStyle;

        public bool AllowUpdate { get { return !ReadOnly; } set { ReadOnly = !value; } }
        public bool AllowColMove { get { return AllowUserToOrderColumns; } set { AllowUserToOrderColumns = value; } }
        public RowSizingEnum AllowRowSizing { get { return AllowUserToResizeRows ? RowSizingEnum.AllRows : RowSizingEnum.None; } set { AllowUserToResizeRows = value != RowSizingEnum.None; } }
        public new MultiSelectEnum MultiSelect { get { return base.MultiSelect ? MultiSelectEnum.Extended : MultiSelectEnum.None; } set { base.MultiSelect = value != MultiSelectEnum.None; } }
        public bool RecordSelectors { get { return RowHeadersVisible; } set { RowHeadersVisible = value; } }
        public bool AlternatingRows
        {
            get { return AlternatingRowsDefaultCellStyle.BackColor == Color.AliceBlue; }
            set { AlternatingRowsDefaultCellStyle.BackColor = value ? Color.AliceBlue : Color.Empty; }
        }
        public int RowHeight { get { return RowTemplate.Height; } set { RowTemplate.Height = value; } }

        /// <summary>The first row in view, or -1 when there are no rows. Mono's grid scrolls only from its scroll bar,
        /// which a layout pass applies, so the bar is set to the row's offset too.</summary>
        public int FirstRow
        {
            get { return RowCount == 0 ? -1 : FirstDisplayedScrollingRowIndex; }
            set { if (value >= 0 && value < RowCount) { FirstDisplayedScrollingRowIndex = value; VerticalScrollBar.Value = Math.Min(VerticalScrollBar.Maximum, value * RowHeight); base.OnResize(EventArgs.Empty); } }
        }

        /// <summary>The current row; -1 when there is none.</summary>
        public int Row { get { return CurrentCellAddress.Y; } }

        public int Bookmark
        {
            get { return CurrentCellAddress.Y; }
            set
            {
                DataGridViewColumn col = base.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                if (value < 0 || value >= RowCount || col == null) return;
                CurrentCell = Rows[value].Cells[col.Index];
                Rows[value].Selected = true;
            }
        }

        public int RowBookmark(int row) { return row; }
        /// <summary>The row shown at height y, or -1 when none is.</summary>
        public int RowContaining(int y)
        {
            int top = ColumnHeadersVisible ? ColumnHeadersHeight : 0;
            int r = y < top || RowCount == 0 ? -1 : FirstRow + (y - top) / RowHeight;
            return r < RowCount ? r : -1;
        }
        public object this[int row] { get { return Rows[row].DataBoundItem; } }

        /// <summary>A box under the grid whose text keeps only the rows with that text in a text column.</summary>
        public bool FilterBar
        {
            get { return filterBox != null; }
            set
            {
                if (value == FilterBar) return;
                if (value)
                {
                    filterBox = new TextBox();
                    filterBox.TextChanged += (s, e) => Filter(filterBox.Text);
                    Controls.Add(filterBox);
                    PlaceFilterBox();
                }
                else { Controls.Remove(filterBox); filterBox.Dispose(); filterBox = null; Filter(""); }
            }
        }

        void PlaceFilterBox()
        {
            if (filterBox != null) filterBox.SetBounds(0, ClientSize.Height - filterBox.Height, ClientSize.Width, filterBox.Height);
        }

        void Filter(string text)
        {
            DataView view = DataSource as DataView ?? (DataSource as DataTable)?.DefaultView;
            if (view == null) return;
            string like = "'%" + string.Concat(text.Select(c => "*%[]".IndexOf(c) >= 0 ? "[" + c + "]" : c == '\'' ? "''" : c.ToString())) + "%'";
            view.RowFilter = text.Length == 0 ? "" : string.Join(" OR ",
                view.Table.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(string)).Select(c => "[" + c.ColumnName.Replace("]", @"\]") + "] LIKE " + like));
        }

        /// <summary>One column for each field of the bound table, made here so that later rebinding keeps the columns' settings.</summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.Columns.Clear();
            DataTable t = DataSource as DataTable ?? (DataSource as DataView)?.Table;
            if (t != null)
                foreach (DataColumn c in t.Columns)
                {
                    DataGridViewColumn col = typeof(Image).IsAssignableFrom(c.DataType) ? new DataGridViewImageColumn() : c.DataType == typeof(bool) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    col.Name = col.DataPropertyName = col.HeaderText = c.ColumnName;
                    base.Columns.Add(col);
                }
            if (ExtendRightColumn && ColumnCount > 0) base.Columns[ColumnCount - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            base.OnDataSourceChanged(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            PlaceFilterBox();
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex < 0 || FetchCellStyle == null || !Equals(base.Columns[e.ColumnIndex].Tag, true)) return;
            Style style = new Style();
            FetchCellStyle(this, new FetchCellStyleEventArgs(e.RowIndex, style));
            // Only ForegroundImage is applied, and only in an image column; C1TrueDBGrid applies
            // the fetched style's colours and font to any cell.
            if (style.ForegroundImage != null && base.Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                e.Value = style.ForegroundImage;
                e.FormattingApplied = true;
            }
        }

        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            base.OnRowPrePaint(e);
            // These args carry no style, so a handler cannot change the row's look, unlike
            // C1TrueDBGrid's FetchRowStyle, whose args give a CellStyle.
            if (FetchRowStyles && e.RowIndex >= 0) FetchRowStyle?.Invoke(this, new FetchRowStyleEventArgs(e.RowIndex));
        }
    }
}
