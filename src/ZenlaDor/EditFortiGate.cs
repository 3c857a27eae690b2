using System;
using System.Windows.Forms;

namespace ZenlaDor
{
    /// <summary>
    /// Adds a gate to a region (fortigate null) or edits the gate in fortigate. The user name and
    /// password are kept encrypted with MainForm.key, as LiveServiceClient.Authenticate reads them.
    /// </summary>
    public class EditFortiGate : Form
    {
        /// <summary>
        /// project and region are used only when adding a gate (fortigate null). Editing uses
        /// fortigate alone.
        /// </summary>
        public ProjectDataSet project;
        public ProjectDataSet.RegionRow region;
        public ProjectDataSet.GaldaviaGateRow fortigate;

        private TextBox nameBox, addressBox, portBox, vdomBox, userBox, passwordBox;

        public EditFortiGate()
        {
            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            nameBox = AddField(layout, "Name");
            addressBox = AddField(layout, "Address");
            portBox = AddField(layout, "Port");
            vdomBox = AddField(layout, "VDOM");
            userBox = AddField(layout, "User name");
            passwordBox = AddField(layout, "Password");
            passwordBox.UseSystemPasswordChar = true;
            // These defaults apply to a new gate; OnLoad overwrites them when an existing gate is
            // edited.
            portBox.Text = "443";
            vdomBox.Text = "root";

            Button ok = new Button { Text = "OK" };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.Click += OnOkClick;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            // The layout is added first, so it is docked last and fills the space above the
            // buttons.
            Controls.Add(layout);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            Text = "Gate";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 240);
        }

        private static TextBox AddField(TableLayoutPanel layout, string label)
        {
            layout.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            TextBox box = new TextBox { Dock = DockStyle.Fill };
            layout.Controls.Add(box);
            return box;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (fortigate == null)
                return;
            nameBox.Text = fortigate.name;
            addressBox.Text = fortigate.network_address;
            portBox.Text = fortigate.network_port.ToString();
            vdomBox.Text = fortigate.vdom;
            // This must use the same key as the Encrypt calls in OnOkClick, or the stored login
            // won't read back.
            userBox.Text = StringCipher.Decrypt(fortigate.username, MainForm.key);
            passwordBox.Text = StringCipher.Decrypt(fortigate.password, MainForm.key);
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            int port;
            // A port that is not a number keeps the dialog open and writes nothing.
            if (!int.TryParse(portBox.Text, out port))
            {
                MessageBox.Show("The port must be a number.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The link to the region and enable are set only for a new row, so editing a gate
            // never changes whether it is enabled.
            ProjectDataSet.GaldaviaGateRow fg = fortigate ?? project.GaldaviaGate.NewGaldaviaGateRow();
            fg.name = nameBox.Text;
            fg.network_address = addressBox.Text;
            fg.network_port = port;
            fg.vdom = vdomBox.Text;
            fg.username = StringCipher.Encrypt(userBox.Text, MainForm.key);
            fg.password = StringCipher.Encrypt(passwordBox.Text, MainForm.key);
            if (fortigate == null)
            {
                fg.RegionRow = region;
                fg.enable = true;
                project.GaldaviaGate.AddGaldaviaGateRow(fg);
            }
            // The gate's client holds the old address and login: drop it so the next poll logs in anew.
            fg.Connected = false;
            LiveServiceHelper.Reset();
            // DialogResult is set only after the row is written, which closes the dialog. Cancel
            // leaves the row untouched.
            DialogResult = DialogResult.OK;
        }
    }
}
