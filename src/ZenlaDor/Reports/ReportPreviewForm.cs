using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenlaDor.Reports
{
    /// <summary>
    /// Shows a generated report's pages, with zoom, paging and printing.
    /// </summary>
    public class ReportPreviewForm : PrintPreviewDialog
    {
        public ReportPreviewForm()
        {
            Text = "Report Preview";
            WindowState = FormWindowState.Maximized;
        }

        public void SetDocumnet(PrintDocument document)
        {
            Document = document;
        }
    }
}
