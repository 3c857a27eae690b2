using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dynamic.CallSites;

namespace ZenlaDor
{
    /// <summary>
    /// Edits one access point row: name, model, pin, orientation, direction, radio powers and
    /// channels. The row is written on OK only.
    /// </summary>
    public class EditAccessPointForm : Form
    {
        private readonly int mode;
        private bool mDeviceFixed;
        protected ProjectDataSet.AccessPointRow mAccessPoint;
        private readonly List<APPDS.deviceRow> devices = new List<APPDS.deviceRow>();
        protected readonly TextBox nameBox = new TextBox();
        private readonly ComboBox deviceBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckBox pinnedBox = new CheckBox();
        private readonly ComboBox orientationBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly NumericUpDown directionBox = new NumericUpDown { Maximum = 360 };
        /// <summary>
        /// These ranges match the clamps in OnLoad. A stored value outside them is shown clamped
        /// and is written back clamped on OK.
        /// </summary>
        private readonly NumericUpDown power1Box = new NumericUpDown { Minimum = -1, Maximum = 40 };
        private readonly NumericUpDown power2Box = new NumericUpDown { Minimum = -1, Maximum = 40 };
        private readonly NumericUpDown channel1Box = new NumericUpDown { Maximum = 200 };
        private readonly NumericUpDown channel2Box = new NumericUpDown { Maximum = 200 };

        /// <summary>
        /// mode 0 edits a placed access point; mode 1 edits the template for new ones, which is
        /// then kept for its model.
        /// </summary>
        public EditAccessPointForm(int mode)
        {
            this.mode = mode;
            Text = "Edit Access Point";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            orientationBox.Items.AddRange(new object[] { "Vertical", "Horizontal" });
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };
            string[] labels = { "Name", "Model", "Pinned", "Orientation", "Direction", "Radio 1 power (dBm)", "Radio 2 power (dBm)", "Radio 1 channel", "Radio 2 channel" };
            Control[] boxes = { nameBox, deviceBox, pinnedBox, orientationBox, directionBox, power1Box, power2Box, channel1Box, channel2Box };
            // labels and boxes pair by index, and the two-column table fills row by row, so both
            // arrays must stay the same length and in the same order.
            for (int i = 0; i < labels.Length; i++)
            {
                table.Controls.Add(new Label { Text = labels[i], AutoSize = true, Anchor = AnchorStyles.Left });
                boxes[i].Width = 180;
                table.Controls.Add(boxes[i]);
            }
            Button ok = new Button { Text = "OK" };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            // OK has no preset DialogResult, so Apply runs before the dialog closes. Cancel closes
            // without writing anything.
            ok.Click += (s, e) => { Apply(); DialogResult = DialogResult.OK; };
            FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Bottom };
            // With RightToLeft flow, Cancel is added first and sits rightmost, with OK to its
            // left.
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(table);
            Controls.Add(buttons);
        }

        /// <summary>
        /// With fix_device the model can't be changed.
        /// </summary>
        public void SetAccessPoint(ProjectDataSet.AccessPointRow ap, bool fix_device)
        {
            // This must be called before the form is shown, because OnLoad reads mAccessPoint.
            mAccessPoint = ap;
            mDeviceFixed = fix_device;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Discontinued models are left out unless the row already uses one, so the current
            // model stays selectable. If no model matches, nothing is selected and Write leaves
            // device_id alone.
            foreach (APPDS.deviceRow d in CallSiteHost.GetAppData().device)
                if (!d.discontinued || d.device_id == mAccessPoint.device_id)
                {
                    devices.Add(d);
                    deviceBox.Items.Add(d.name);
                    if (d.device_id == mAccessPoint.device_id) deviceBox.SelectedIndex = devices.Count - 1;
                }
            deviceBox.Enabled = !mDeviceFixed;
            nameBox.Text = mAccessPoint.name;
            pinnedBox.Checked = mAccessPoint.pinned;
            // Any orientation other than 1 shows as Vertical and is written back as 0 on OK.
            orientationBox.SelectedIndex = mAccessPoint.orientation == 1 ? 1 : 0;
            // Clamped because NumericUpDown throws when Value is out of range. For example, a
            // direction of 400 shows and saves as 360.
            directionBox.Value = Math.Max(0, Math.Min(360, mAccessPoint.direction));
            power1Box.Value = Math.Max(-1, Math.Min(40, mAccessPoint.radio1_tx_power));
            power2Box.Value = Math.Max(-1, Math.Min(40, mAccessPoint.radio2_tx_power));
            channel1Box.Value = Math.Max(0, Math.Min(200, mAccessPoint.radio1_channel));
            channel2Box.Value = Math.Max(0, Math.Min(200, mAccessPoint.radio2_channel));
        }

        protected virtual void Apply()
        {
            Write(mAccessPoint, true);
            if (mode == 1)
            {
                // The template is a new, detached row holding a copy of the edited values, so
                // later edits to the placed row leave it unchanged. It replaces any template
                // already kept for the same device_id.
                ProjectDataSet.AccessPointRow template = (ProjectDataSet.AccessPointRow)mAccessPoint.Table.NewRow();
                template.ItemArray = mAccessPoint.ItemArray;
                CallSiteHost.accessPointsById[template.device_id] = template;
            }
        }

        protected void Write(ProjectDataSet.AccessPointRow ap, bool withName)
        {
            // Between BeginEdit and EndEdit the row raises its change events once, after all
            // fields are set.
            ap.BeginEdit();
            if (withName) ap.name = nameBox.Text;
            if (deviceBox.SelectedIndex >= 0) ap.device_id = devices[deviceBox.SelectedIndex].device_id;
            ap.pinned = pinnedBox.Checked;
            // The list index is the stored value: Vertical is 0 and Horizontal is 1.
            ap.orientation = orientationBox.SelectedIndex;
            ap.direction = (int)directionBox.Value;
            ap.radio1_tx_power = (int)power1Box.Value;
            ap.radio2_tx_power = (int)power2Box.Value;
            ap.radio1_channel = (int)channel1Box.Value;
            ap.radio2_channel = (int)channel2Box.Value;
            ap.EndEdit();
        }
    }

    /// <summary>
    /// Edits several access points at once: the first one's values are shown, and on OK every
    /// field but the name is written to all of them.
    /// </summary>
    public class BatchEditAccessPointsForm : EditAccessPointForm
    {
        private ProjectDataSet.AccessPointRow[] rows;

        /// <summary>
        /// Mode 0 is used, so batch edits never store a template.
        /// </summary>
        public BatchEditAccessPointsForm() : base(0)
        {
            Text = "Edit Access Points";
            nameBox.Enabled = false;
        }

        /// <summary>
        /// aps needs at least one row. The first row fills the controls, and the model can be
        /// changed for all rows.
        /// </summary>
        public void SetAccessPoints(ProjectDataSet.AccessPointRow[] aps)
        {
            rows = aps;
            SetAccessPoint(aps[0], false);
        }

        /// <summary>
        /// This does not call the base Apply. Every row gets the same field values as shown, and
        /// each keeps its own name.
        /// </summary>
        protected override void Apply()
        {
            foreach (ProjectDataSet.AccessPointRow ap in rows)
                Write(ap, false);
        }
    }
}
