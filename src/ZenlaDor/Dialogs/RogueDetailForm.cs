using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenlaDor.rest_wifi_api;

namespace ZenlaDor.Dialogs
{
    /// <summary>
    /// Lists every field of a rogue row (a row of the rogue grid or a LiveRogue row) with its value.
    /// </summary>
    public class RogueDetailForm : Form
    {
        private ListView fieldList;

        public RogueDetailForm(ProjectDataSet project, DataRow row)
        {
            fieldList = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
            fieldList.Columns.Add("Field", 140);
            fieldList.Columns.Add("Value", 300);
            foreach (DataColumn col in row.Table.Columns)
            {
                object v = row[col];
                // A column holding detected-by entries is joined as "wtp_id (signal_strength)"
                // pairs separated by "; ". Every other value uses ToString, so DBNull shows as
                // empty text.
                var wtps = v as IEnumerable<rogue_ap.DetectedByWtp>;
                string text = wtps != null ? string.Join("; ", wtps.Select(w => w.wtp_id + " (" + w.signal_strength + ")")) : v.ToString();
                fieldList.Items.Add(new ListViewItem(new[] { col.ColumnName, text }));
            }
            Controls.Add(fieldList);
            // The row must have a mac or a bssid column. Indexing a column name the table lacks
            // throws.
            Text = "Rogue AP: " + row[row.Table.Columns.Contains("mac") ? "mac" : "bssid"];
            ClientSize = new System.Drawing.Size(460, 380);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
