using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZenlaDor
{
    /// <summary>
    /// Lists the project's tables and shows the chosen one in an editable grid.
    /// </summary>
    public class DebugProjectDBFrom : Form
    {
        public ProjectDataSet project;
        /// <summary>
        /// When tableNames is set before the form loads, it sets which tables are listed and in
        /// what order. When it is null, every table in the project is listed.
        /// </summary>
        protected string[] tableNames;

        private readonly ComboBox tableBox = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill };

        public DebugProjectDBFrom()
        {
            Text = "Project DB";
            ClientSize = new Size(720, 480);
            // The grid is added first, so it is docked last and fills the space under the combo
            // box.
            Controls.Add(grid);
            Controls.Add(tableBox);
            // The project must be set before this fires. The grid binds to the project's own
            // table, so edits go straight into it. A name the project lacks gives null and an
            // empty grid.
            tableBox.SelectedIndexChanged += (s, e) => grid.DataSource = project.Tables[(string)tableBox.SelectedItem];
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (var name in tableNames ?? project.Tables.Cast<System.Data.DataTable>().Select(t => t.TableName).ToArray())
                tableBox.Items.Add(name);
            // Selecting index 0 raises SelectedIndexChanged, which loads the first table. With no
            // tables the grid stays empty.
            if (tableBox.Items.Count > 0)
                tableBox.SelectedIndex = 0;
        }
    }
}
