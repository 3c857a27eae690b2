using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenlaDor
{
    /// <summary>
    /// Edits the location engine's parameters that SyncUISettings sends, kept in the live_* settings.
    /// On OK the settings are saved and the next poll sends them to the engine again.
    /// </summary>
    public class LiveServiceConfigurationForm : Form
    {
        /// <summary>
        /// Every name must exist in the application settings. Both the constructor and OnOk index
        /// settings by these strings, and an unknown name throws.
        /// </summary>
        private static readonly string[] names = { "live_maxage", "live_minsignal", "live_optimize", "live_minpc", "live_maxpc",
            "live_minap", "live_maxap", "live_defA", "live_defN", "live_begn", "live_endn", "live_bega", "live_enda",
            "live_userradio", "live_usesigmap", "live_mapregion_borderwidth" };

        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false };

        public LiveServiceConfigurationForm()
        {
            Text = "Location Service Configuration";
            ClientSize = new Size(360, 440);
            StartPosition = FormStartPosition.CenterParent;
            grid.Columns.Add("name", "Setting");
            grid.Columns.Add("value", "Value");
            // Setting names are fixed here; only their values can be edited.
            grid.Columns[0].ReadOnly = true;
            grid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            foreach (var name in names)
                grid.Rows.Add(name, Properties.Settings.Default[name]);
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            ok.Click += OnOk;
            Controls.Add(grid);
            Controls.Add(ok);
        }

        private void OnOk(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in grid.Rows)
                {
                    var name = (string)row.Cells[0].Value;
                    // The stored value's type drives the conversion. For example, cell text "5"
                    // becomes an int for an int setting.
                    var type = Properties.Settings.Default[name].GetType();
                    Properties.Settings.Default[name] = Convert.ChangeType(row.Cells[1].Value, type);
                }
            }
            catch (FormatException ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Properties.Settings.Default.Save();
            // This flag is set only after a successful save, so the engine is sent the values that
            // are on disk.
            LiveServiceHelper.NeedToSyncProject = true;
            DialogResult = DialogResult.OK;
        }
    }
}
