using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Inferno.Utilities;
using Infralution.Controls.VirtualTree;
using Xunit;

namespace ZenlaDor.Tests
{
    public class TreeAndGradientTests
    {
        /// <summary>
        /// Lists the text of tagged nodes in display order, indenting each level by two more
        /// spaces. Untagged nodes and the children of collapsed nodes are left out.
        /// </summary>
        static List<string> Shown(TreeNodeCollection nodes, string indent = "")
        {
            List<string> list = new List<string>();
            foreach (TreeNode n in nodes)
            {
                if (n.Tag == null) continue;
                list.Add(indent + n.Text);
                if (n.IsExpanded) list.AddRange(Shown(n.Nodes, indent + "  "));
            }
            return list;
        }

        [Fact]
        public void TreeBoundToDataSetShowsParentAndChildRows()
        {
            DataSet ds = new DataSet();
            DataTable region = ds.Tables.Add("Region");
            region.Columns.Add("region_id", typeof(int));
            region.Columns.Add("name", typeof(string));
            DataTable building = ds.Tables.Add("Building");
            building.Columns.Add("region_id", typeof(int));
            building.Columns.Add("name", typeof(string));
            // Each building row starts with its region_id, so Depot falls under North (1), and
            // Mill, added later, under South (2).
            ds.Relations.Add("FK_Region_Building", region.Columns["region_id"], building.Columns["region_id"]);
            region.Rows.Add(1, "North");
            region.Rows.Add(2, "South");
            building.Rows.Add(1, "Depot");

            Column col = new Column { DataField = "__MAIN__" };
            VirtualTree tree = new VirtualTree();
            tree.Columns.Add(col);
            // The DataView set as the source is the root row. Region rows under it list their
            // buildings through FK_Region_Building.
            tree.RowBindings.Add(new DataViewRowBinding { Table = "Region", CellBindings = { new DataViewCellBinding { Column = col } } });
            tree.RowBindings.Add(new DataRowRowBinding { Table = "Region", ChildRelation = "FK_Region_Building", CellBindings = { new DataRowCellBinding { Column = col, Field = "name" } } });
            tree.RowBindings.Add(new DataRowRowBinding { Table = "Building", CellBindings = { new DataRowCellBinding { Column = col, Field = "name" } } });
            // As the panes do: the binding fills the cell, then a chosen row is shown bold as rich text.
            tree.GetCellData += (s, e) =>
            {
                tree.GetBindingForRow(e.Row).GetCellData(e.Row, e.Column, e.CellData);
                if ((string)e.CellData.Value == "Depot")
                {
                    e.CellData.IsRichTextFormat = true;
                    // The expected lists below still read plain "Depot", so the bold markup must
                    // not reach the node Text.
                    e.CellData.Value = @"{\rtf1\ \b " + e.CellData.Value + @"\b0 }\par";
                }
            };
            int changes = 0;
            tree.SelectionChanged += (s, e) => changes++;

            using (Form form = new Form())
            {
                form.Controls.Add(tree);
                form.Show();
                tree.DataSource = new DataView(region);
                tree.RootRow.Expand();
                tree.RootRow.ExpandChildren(true);
                Assert.Equal(new[] { "North", "  Depot", "South" }, Shown(tree.Nodes));

                // Mill is added after binding and is checked only after UpdateRows.
                building.Rows.Add(2, "Mill");
                tree.UpdateRows();
                Assert.Equal(new[] { "North", "  Depot", "South", "  Mill" }, Shown(tree.Nodes));

                // Child 1 of the root is South, and its child 0 is Mill, which is
                // building.Rows[1]. The one change is counted once.
                tree.SelectedRow = tree.RootRow.ChildRowByIndex(1).ChildRowByIndex(0);
                Assert.Equal(1, changes);
                Assert.Same(building.Rows[1], tree.SelectedRow.Item);
                Assert.Same(region.Rows[1], tree.SelectedRow.ParentRow.Item);
            }
        }

        [Fact]
        public void TwoMarkerGradientGivesEndColoursAndAMixBetween()
        {
            GradientTypeEditorUI editor = new GradientTypeEditorUI();
            editor.Gradient = new Gradient(Color.Red, Color.Blue);
            editor.gradientBuilder.UPDATE();

            Assert.Equal(Color.Red.ToArgb(), editor.GetStripColor(0).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), editor.GetStripColor(99).ToArgb());
            // 49.5 is halfway between the end positions 0 and 99. Half of 255 is 127.5, expected
            // as 128 in both red and blue.
            Color mid = editor.GetStripColor(49.5f);
            Assert.Equal(Color.FromArgb(128, 0, 128).ToArgb(), mid.ToArgb());
        }
    }
}
