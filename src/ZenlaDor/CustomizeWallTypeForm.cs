using System;
using System.Drawing;
using System.Windows.Forms;
using ZenlaDor.Helper;

namespace ZenlaDor.Dialogs
{
    /// <summary>
    /// Edits a wall material's attenuation and colour; the caller saves them when OK is pressed.
    /// </summary>
    public class CustomizeWallTypeForm : Form
    {
        private readonly Label nameLabel = new Label { Location = new Point(12, 12), AutoSize = true };
        private readonly NumericUpDown attenuationBox = new NumericUpDown { Location = new Point(120, 40), Width = 80, DecimalPlaces = 1, Maximum = 100 };
        private readonly Button colorButton = new Button { Location = new Point(120, 70), Width = 80, FlatStyle = FlatStyle.Flat };

        public CustomizeWallTypeForm()
        {
            Text = "Customize Wall Type";
            ClientSize = new Size(260, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            // These buttons carry a DialogResult, so they close the modal dialog without a click
            // handler.
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(40, 105) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(140, 105) };
            colorButton.Click += (s, e) =>
            {
                // The colour dialog opens on the current colour, and cancelling it leaves the
                // colour as it was.
                using (var dlg = new ColorDialog { Color = colorButton.BackColor })
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        colorButton.BackColor = dlg.Color;
            };
            Controls.AddRange(new Control[] { nameLabel, new Label { Text = "Attenuation (dB)", Location = new Point(12, 42), AutoSize = true },
                attenuationBox, new Label { Text = "Colour", Location = new Point(12, 74), AutoSize = true }, colorButton, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// The setter only fills the controls and keeps no reference to the material. The caller
        /// reads Attenuation and Color after OK.
        /// </summary>
        public Material Material
        {
            set
            {
                nameLabel.Text = value.Name;
                // The value is clamped because NumericUpDown throws when Value is outside
                // Minimum..Maximum. For example, 120 shows as 100 and -3 as 0, and that is what
                // Attenuation then returns.
                attenuationBox.Value = (decimal)Math.Min(100, Math.Max(0, value.Attenuation));
                colorButton.BackColor = value.Color;
            }
        }

        public double Attenuation
        {
            get { return (double)attenuationBox.Value; }
        }

        public Color Color
        {
            get { return colorButton.BackColor; }
        }
    }
}
