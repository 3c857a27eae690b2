// Stand-in for Infralution.Controls.VirtualTree: a TreeView whose rows come from GetChildren/GetCellData/GetRowData
// and the row bindings (DataSet, DataView, DataRow with relations); rows are built as their parents expand.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infralution.Controls.VirtualTree
{
    public enum ColumnAutoSizePolicy { AutoIncrease }
    public enum LineStyle { None, Both }

    public delegate void GetChildrenHandler(object sender, GetChildrenEventArgs e);
    public delegate void GetCellDataHandler(object sender, GetCellDataEventArgs e);
    public delegate void GetRowDataHandler(object sender, GetRowDataEventArgs e);

    public class GetChildrenEventArgs : EventArgs
    {
        public GetChildrenEventArgs(Row row) { Row = row; }
        public Row Row { get; }
        public IList Children { get; set; }
    }

    public class GetCellDataEventArgs : EventArgs
    {
        public GetCellDataEventArgs(Row row, Column column, CellData data) { Row = row; Column = column; CellData = data; }
        public Row Row { get; }
        public Column Column { get; }
        public CellData CellData { get; }
    }

    public class GetRowDataEventArgs : EventArgs
    {
        public GetRowDataEventArgs(Row row, RowData data) { Row = row; RowData = data; }
        public Row Row { get; }
        public RowData RowData { get; }
    }

    public class CellData
    {
        public object Value { get; set; }
        public bool IsRichTextFormat { get; set; }
        public bool FormatValueText { get; set; }
        public bool AlwaysDisplayToolTip { get; set; }
        public string ToolTip { get; set; }
    }

    public class RowData
    {
        public Image Image { get; set; }
        public Image ExpandedImage { get; set; }
    }

    public class Column
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string DataField { get; set; }
        public int Width { get; set; }
        public bool Hidable { get; set; }
        public bool Movable { get; set; }
        public ColumnAutoSizePolicy AutoSizePolicy { get; set; }
    }

    public class CellBinding
    {
        public Column Column { get; set; }
        internal virtual object GetValue(object item) { return item is DataView v ? v.Table.TableName : item is DataSet s ? s.DataSetName : item; }
    }
    public class DataSetCellBinding : CellBinding { }
    public class DataViewCellBinding : CellBinding { }
    public class DataRowCellBinding : CellBinding
    {
        public string Field { get; set; }
        public string LookupField { get; set; }
        public bool AlwaysDisplayToolTip { get; set; }
        public object Editor { get; set; }
        internal override object GetValue(object item)
        {
            DataRow r = item as DataRow;
            if (r == null || Field == null || !r.Table.Columns.Contains(Field)) return null;
            return r.RowState == DataRowState.Deleted ? r[Field, DataRowVersion.Original] : r[Field];
        }
    }

    public abstract class RowBinding
    {
        public string Name { get; set; }
        public List<CellBinding> CellBindings { get; } = new List<CellBinding>();
        public int Height { get; set; }
        public Image Image { get; set; }
        public bool AllowDrag { get; set; }
        internal abstract bool Binds(object item);

        public abstract IList GetChildrenForRow(Row row);

        public virtual void GetCellData(Row row, Column column, CellData data)
        {
            CellBinding b = CellBindings.FirstOrDefault(c => c.Column == column);
            if (b == null) return;
            data.Value = b.GetValue(row.Item);
            DataRowCellBinding d = b as DataRowCellBinding;
            if (d != null && d.AlwaysDisplayToolTip) { data.AlwaysDisplayToolTip = true; data.ToolTip = Convert.ToString(data.Value); }
        }

        public virtual void GetRowData(Row row, RowData data) { data.Image = data.ExpandedImage = Image; }
    }

    public class DataSetRowBinding : RowBinding
    {
        internal override bool Binds(object item) { return item is DataSet; }
        public override IList GetChildrenForRow(Row row) { return new ArrayList(((DataSet)row.Item).Tables); }
    }

    public class DataViewRowBinding : RowBinding
    {
        public string Table { get; set; }
        internal override bool Binds(object item)
        {
            DataTable t = item is DataView v ? v.Table : item as DataTable;
            return t != null && t.TableName == Table;
        }
        public override IList GetChildrenForRow(Row row)
        {
            DataView v = row.Item as DataView ?? ((DataTable)row.Item).DefaultView;
            return v.Cast<DataRowView>().Select(d => d.Row).ToList();
        }
    }

    public class DataRowRowBinding : RowBinding
    {
        public string Table { get; set; }
        public string ParentRelation { get; set; }
        public string ChildRelation { get; set; }
        internal override bool Binds(object item) { return item is DataRow r && r.Table.TableName == Table; }
        public override IList GetChildrenForRow(Row row)
        {
            DataRow r = (DataRow)row.Item;
            if (ChildRelation == null || !r.Table.ChildRelations.Contains(ChildRelation)) return new DataRow[0];
            return r.GetChildRows(ChildRelation);
        }

        /// <summary>The row's view in its table's default view, or null when that view leaves it out.</summary>
        public static DataRowView GetDataRowView(DataRow row)
        {
            return row.Table.DefaultView.Cast<DataRowView>().FirstOrDefault(v => v.Row == row);
        }
    }

    public class Row
    {
        readonly VirtualTree tree;
        IList items;
        Row[] rows;
        internal bool Fetching;
        internal TreeNode Node;

        internal Row(VirtualTree tree, object item, Row parent) { this.tree = tree; Item = item; ParentRow = parent; }

        public object Item { get; }
        public Row ParentRow { get; }
        public string AccessibleName { get { FontStyle f; return tree.CellText(this, out f); } }

        IList Items
        {
            get
            {
                if (items == null && !Fetching)
                {
                    Fetching = true;
                    try { items = tree.FetchChildren(this) ?? new object[0]; }
                    finally { Fetching = false; }
                }
                return items ?? new object[0];
            }
        }

        public int NumChildren { get { return Items.Count; } }

        public Row ChildRowByIndex(int index)
        {
            IList list = Items;
            if (rows == null || rows.Length != list.Count) rows = new Row[list.Count];
            return rows[index] ?? (rows[index] = new Row(tree, list[index], this));
        }

        public void Expand() { tree.SetExpanded(this, true); }
        public void Collapse() { tree.SetExpanded(this, false); }

        public void ExpandChildren(bool recursive)
        {
            for (int i = 0; i < NumChildren; i++)
            {
                ChildRowByIndex(i).Expand();
                if (recursive) ChildRowByIndex(i).ExpandChildren(true);
            }
        }

        public void CollapseChildren(bool recursive)
        {
            for (int i = 0; i < NumChildren; i++)
            {
                if (recursive) ChildRowByIndex(i).CollapseChildren(true);
                ChildRowByIndex(i).Collapse();
            }
        }
    }

    public class SelectedRowList
    {
        readonly VirtualTree tree;
        internal SelectedRowList(VirtualTree tree) { this.tree = tree; }
        public int Count { get { return GetRows().Length; } }
        public Row[] GetRows() { return tree.SelectedRow == null ? new Row[0] : new[] { tree.SelectedRow }.Concat(tree.extra.Select(n => (Row)n.Tag)).ToArray(); }
    }

    public class VirtualTree : TreeView, ISupportInitialize
    {
        readonly HashSet<object> expanded = new HashSet<object>();
        /// <summary>Rows added to the selection with Ctrl+click, besides SelectedRow.</summary>
        internal readonly List<TreeNode> extra = new List<TreeNode>();
        readonly Dictionary<Image, int> imageIndex = new Dictionary<Image, int>();
        object dataSource;
        bool quiet, initializing;
        LineStyle lineStyle = LineStyle.Both;

        public VirtualTree()
        {
            HideSelection = false;
            ShowNodeToolTips = true;
            SelectedRows = new SelectedRowList(this);
        }

        public List<Column> Columns { get; } = new List<Column>();
        public List<RowBinding> RowBindings { get; } = new List<RowBinding>();
        public SelectedRowList SelectedRows { get; }
        public bool AllowMultiSelect { get; set; } = true;
        /// <summary>
        /// EnableRowCaching, ShowColumnHeaders and HeaderContextMenu are only held; no column
        /// headers are drawn, unlike the real VirtualTree.
        /// </summary>
        public bool EnableRowCaching { get; set; }
        public bool ShowColumnHeaders { get; set; }
        public bool ShowRootRow { get; set; }
        public ContextMenuStrip HeaderContextMenu { get; set; }
        public int IndentWidth { get { return Indent; } set { Indent = value; } }
        public LineStyle LineStyle { get { return lineStyle; } set { lineStyle = value; ShowLines = ShowRootLines = value != LineStyle.None; } }
        public Row RootRow { get; private set; }

        public event GetChildrenHandler GetChildren;
        public event GetCellDataHandler GetCellData;
        public event GetRowDataHandler GetRowData;
        public event EventHandler SelectionChanged;

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is IBindingList o) o.ListChanged -= OnListChanged;
                dataSource = value;
                if (value is IBindingList n) n.ListChanged += OnListChanged;
                UpdateRows();
            }
        }

        /// <summary>A list emptied or reloaded under the tree (Reset) is shown again.</summary>
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.Reset) return;
            if (InvokeRequired) BeginInvoke((Action)UpdateRows);
            else UpdateRows();
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; UpdateRows(); }

        public RowBinding GetBindingForRow(Row row) { return row == null ? null : RowBindings.FirstOrDefault(b => b.Binds(row.Item)); }
        public RowBinding GetRowBinding(Row row) { return GetBindingForRow(row); }

        public Row SelectedRow
        {
            get { return SelectedNode?.Tag as Row; }
            set
            {
                Row old = SelectedRow;
                if (value != null && value.Node == null) Reveal(value);
                quiet = true;
                try { SelectedNode = value?.Node; }
                finally { quiet = false; }
                if (SelectedRow != old) SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Index among the rows shown (expanded down from the root) of the topmost row in view.</summary>
        public int FirstRowIndex { get { return Math.Max(0, Shown().IndexOf(TopNode)); } }

        public Row GetRow(int index)
        {
            List<TreeNode> shown = Shown();
            return index >= 0 && index < shown.Count ? (Row)shown[index].Tag : null;
        }

        List<TreeNode> Shown()
        {
            List<TreeNode> list = new List<TreeNode>();
            Action<TreeNodeCollection> walk = null;
            walk = nodes => { foreach (TreeNode n in nodes) if (n.Tag != null) { list.Add(n); if (n.IsExpanded) walk(n.Nodes); } };
            walk(Nodes);
            return list;
        }

        /// <summary>Builds the shown rows again from the data source, keeping the expanded rows and the selection.</summary>
        public void UpdateRows()
        {
            if (initializing) return;
            object selected = SelectedRow?.Item;
            // TreeView rows share one height, so the tallest binding's height applies to every
            // row, and it never shrinks; the real VirtualTree sizes each row by its own binding.
            ItemHeight = Math.Max(ItemHeight, RowBindings.Select(b => b.Height).DefaultIfEmpty().Max());
            quiet = true;
            BeginUpdate();
            try
            {
                Nodes.Clear();
                RootRow = dataSource == null ? null : new Row(this, dataSource, null);
                if (RootRow != null)
                {
                    if (ShowRootRow) AddNode(Nodes, RootRow);
                    else Fill(Nodes, RootRow);
                }
                if (selected != null) SelectedNode = Find(Nodes, selected);
                for (int i = 0; i < extra.Count; i++)
                    if ((extra[i] = Find(Nodes, extra[i].Tag is Row x ? x.Item : null)) != null) extra[i].BackColor = SystemColors.Highlight;
                extra.RemoveAll(x => x == null);
            }
            finally { EndUpdate(); quiet = false; }
        }

        void ClearExtra()
        {
            foreach (TreeNode x in extra) x.BackColor = BackColor;
            extra.Clear();
        }

        static TreeNode Find(TreeNodeCollection nodes, object item)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Tag is Row r && Equals(r.Item, item)) return n;
                TreeNode f = Find(n.Nodes, item);
                if (f != null) return f;
            }
            return null;
        }

        void Fill(TreeNodeCollection nodes, Row row)
        {
            for (int i = 0; i < row.NumChildren; i++) AddNode(nodes, row.ChildRowByIndex(i));
        }

        void AddNode(TreeNodeCollection nodes, Row row)
        {
            TreeNode n = new TreeNode { Tag = row };
            row.Node = n;
            nodes.Add(n);
            Dress(row);
            if (row.NumChildren == 0) return;
            if (expanded.Contains(Key(row.Item))) { Fill(n.Nodes, row); n.Expand(); }
            else n.Nodes.Add(new TreeNode());
        }

        void Dress(Row row)
        {
            TreeNode n = row.Node;
            FontStyle style;
            n.Text = CellText(row, out style);
            if (style != FontStyle.Regular) n.NodeFont = new Font(Font, style);
            RowData rd = new RowData();
            if (GetRowData != null) GetRowData(this, new GetRowDataEventArgs(row, rd));
            else GetRowBinding(row)?.GetRowData(row, rd);
            if (rd.Image != null)
            {
                int i;
                if (ImageList == null) ImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
                if (!imageIndex.TryGetValue(rd.Image, out i)) { ImageList.Images.Add(rd.Image); imageIndex[rd.Image] = i = ImageList.Images.Count - 1; }
                n.ImageIndex = n.SelectedImageIndex = i;
            }
        }

        CellData Cell(Row row)
        {
            CellData cd = new CellData();
            // Only the first column is shown, so other columns' widths and cell bindings go
            // unused; the real VirtualTree is a multi-column grid that asks for every column's
            // cell data.
            Column col = Columns.FirstOrDefault();
            if (GetCellData != null) GetCellData(this, new GetCellDataEventArgs(row, col, cd));
            else GetBindingForRow(row)?.GetCellData(row, col, cd);
            return cd;
        }

        static readonly Regex rtfCode = new Regex(@"\\[a-z]+-?\d* ?|\\ |[{}]");

        /// <summary>The main column's text; rich text is shown plain, its bold and italic as the font style.</summary>
        internal string CellText(Row row, out FontStyle style)
        {
            CellData cd = Cell(row);
            string s = Convert.ToString(cd.Value);
            style = FontStyle.Regular;
            if (row.Node != null && cd.AlwaysDisplayToolTip) row.Node.ToolTipText = cd.ToolTip;
            // One bold or italic code anywhere styles the whole row, whereas the real VirtualTree
            // draws the rich text as written.
            if (!cd.IsRichTextFormat) return s;
            if (s.Contains(@"\b ")) style |= FontStyle.Bold;
            if (s.Contains(@"\i ")) style |= FontStyle.Italic;
            return rtfCode.Replace(s, "").Trim();
        }

        internal IList FetchChildren(Row row)
        {
            GetChildrenEventArgs e = new GetChildrenEventArgs(row);
            if (GetChildren != null) GetChildren(this, e);
            else e.Children = GetBindingForRow(row)?.GetChildrenForRow(row);
            return e.Children;
        }

        /// <summary>A data row stands by its table and id (first column), so a table loaded again keeps its rows expanded.</summary>
        static object Key(object item)
        {
            DataRow r = (item as DataRowView)?.Row ?? item as DataRow;
            return r == null || r.RowState == DataRowState.Detached || r.RowState == DataRowState.Deleted ? item : r.Table.TableName + ":" + r[0];
        }

        internal void SetExpanded(Row row, bool on)
        {
            if (on) expanded.Add(Key(row.Item)); else expanded.Remove(Key(row.Item));
            if (row.Fetching || row.Node == null) return;
            if (on) { Populate(row.Node); row.Node.Expand(); }
            else row.Node.Collapse();
        }

        void Reveal(Row row)
        {
            List<Row> chain = new List<Row>();
            for (Row p = row.ParentRow; p != null; p = p.ParentRow) chain.Insert(0, p);
            foreach (Row p in chain) p.Expand();
        }

        void Populate(TreeNode n)
        {
            if (n.Nodes.Count == 1 && n.Nodes[0].Tag == null)
            {
                n.Nodes.Clear();
                Fill(n.Nodes, (Row)n.Tag);
            }
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            expanded.Add(Key(((Row)e.Node.Tag).Item));
            Populate(e.Node);
            base.OnBeforeExpand(e);
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            if (!quiet) expanded.Remove(Key(((Row)e.Node.Tag).Item));
            base.OnAfterCollapse(e);
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (!quiet) SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            Row row = (e.Item as TreeNode)?.Tag as Row;
            if (row != null && GetRowBinding(row)?.AllowDrag == true)
                DoDragDrop(new[] { row }, DragDropEffects.Copy | DragDropEffects.Move);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            TreeNode n = GetNodeAt(e.Location);
            if (n != null && AllowMultiSelect && e.Button == MouseButtons.Left && ModifierKeys == Keys.Control && SelectedNode != null && n != SelectedNode)
            {
                if (extra.Remove(n)) n.BackColor = BackColor;
                else { extra.Add(n); n.BackColor = SystemColors.Highlight; }
                return;
            }
            if (n != null && e.Button == MouseButtons.Right && (n == SelectedNode || extra.Contains(n))) return;
            ClearExtra();
            if (n != null && (e.Button == MouseButtons.Right || e.Button == MouseButtons.Left && n.Bounds.Contains(e.Location))) SelectedNode = n;
            base.OnMouseDown(e);
        }
    }
}
