using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;

namespace ZenlaDor.Reports
{
    /// <summary>
    /// Shows a generated report's pages side by side at three quarters size, with printing.
    /// </summary>
    public class ReportPreviewForm : Form
    {
        private readonly FlowLayoutPanel pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.DimGray };
        private PrintDocument document;

        public ReportPreviewForm()
        {
            Text = "Report Preview";
            StartPosition = FormStartPosition.Manual;
            Bounds = Screen.PrimaryScreen.WorkingArea;
            var strip = new ToolStrip();
            strip.Items.Add("Print...", null, (s, e) =>
            {
                using (var dialog = new PrintDialog { Document = document })
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        document.Print();
            });
            Controls.Add(pages);
            Controls.Add(strip);
        }

        /// <summary>
        /// Draws the document's pages on letter sheets at 100 dpi. The document's own print steps are
        /// called directly, since previewing through a print controller needs an installed printer.
        /// </summary>
        public void SetDocumnet(PrintDocument document)
        {
            this.document = document;
            Raise("OnBeginPrint", new PrintEventArgs());
            PrintPageEventArgs page;
            do
            {
                var sheet = new Bitmap(850, 1100);
                sheet.SetResolution(100, 100);
                using (var g = Graphics.FromImage(sheet))
                {
                    g.Clear(Color.White);
                    page = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                    Raise("OnPrintPage", page);
                }
                pages.Controls.Add(new PictureBox { Image = sheet, Size = new Size(638, 825), SizeMode = PictureBoxSizeMode.Zoom, Margin = new Padding(20) });
            } while (page.HasMorePages && !page.Cancel);
            Raise("OnEndPrint", new PrintEventArgs());
        }

        private void Raise(string step, EventArgs e)
        {
            typeof(PrintDocument).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(document, new object[] { e });
        }
    }
}
