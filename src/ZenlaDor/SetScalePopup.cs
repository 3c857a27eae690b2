using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenlaDor
{
    /// <summary>
    /// Asks for the real length of the scale line drawn on the floor plan and turns it into
    /// pixels per metre.
    /// </summary>
    public class SetScalePopup : Form
    {
        public DisplayUnits unit_mode;
        /// <summary>
        /// Length of the drawn line in floor pixels.
        /// </summary>
        public double length;
        /// <summary>
        /// Pixels per metre: the floor's scale going in, the new scale after OK.
        /// </summary>
        public double ppm;
        private readonly TextBox lengthBox = new TextBox();
        private readonly Label unitLabel = new Label();

        public SetScalePopup()
        {
            Text = "Set Scale";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 95);
            Label prompt = new Label { Text = "Real length of the drawn line:", Location = new Point(10, 12), AutoSize = true };
            lengthBox.SetBounds(10, 32, 150, 20);
            unitLabel.SetBounds(165, 35, 100, 20);
            Button ok = new Button { Text = "OK", Location = new Point(130, 62) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(212, 62) };
            ok.Click += OnOkClick;
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { prompt, lengthBox, unitLabel, ok, cancel });
        }

        private double UnitsPerMetre()
        {
            return unit_mode == DisplayUnits.English ? 3.28083990 : 1;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            unitLabel.Text = unit_mode == DisplayUnits.English ? "Feet" : "Meters";
            if (ppm > 0)
                lengthBox.Text = (length / ppm * UnitsPerMetre()).ToString("0.##");
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            double real;
            if (!double.TryParse(lengthBox.Text, out real) || real <= 0)
            {
                MessageBox.Show("Enter a length greater than zero.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ppm = length / (real / UnitsPerMetre());
            DialogResult = DialogResult.OK;
        }
    }
}
