using System.Drawing;
using System.Windows.Forms;

namespace ZenlaDor
{
    /// <summary>
    /// Shows a read-only text, such as the access point list the Debug tab exports.
    /// </summary>
    public class DebugApListForm : Form
    {
        protected readonly TextBox textBox = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9) };

        public DebugApListForm(string text)
        {
            Text = "AP List";
            ClientSize = new Size(480, 360);
            textBox.Text = text;
            Controls.Add(textBox);
        }
    }
}
