// Stand-in for the ComponentOne report engine (C1.C1Report). A report is kept as a tree: its name,
// its recordset, a detail section whose fields may hold sub-reports, and page breaks. Document
// renders that tree into a PrintDocument: each (sub)report's heading, then its recordset as a
// paginated table with images drawn below their row, a new page where a field asks for one.
// Report definitions (the lost layouts) are kept as text and not interpreted.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;

namespace C1.C1Report
{
    public enum SectionTypeEnum { Detail }

    public enum ForcePageBreakEnum { None, After }

    public class Field
    {
        public string Name;
        public string Text;
        public bool CanGrow;
        public bool CanShrink;
        public C1Report Subreport;
        public ForcePageBreakEnum ForcePageBreak;
    }

    public class FieldCollection : List<Field>
    {
        /// <summary>
        /// The position and size arguments are ignored in this stub, unlike the real engine, which
        /// places the field at those coordinates.
        /// </summary>
        public Field Add(string name, string text, double left, double top, double width, double height)
        {
            var field = new Field { Name = name, Text = text };
            Add(field);
            return field;
        }

        /// <summary>The first field of that name; a missing one is made, holding an empty sub-report.</summary>
        public Field this[string name]
        {
            get { return this.FirstOrDefault(f => f.Name == name) ?? Add(name, "SubReport", 0, 0, 0, 0).WithSubreport(name); }
        }
    }

    internal static class FieldExtensions
    {
        public static Field WithSubreport(this Field field, string name)
        {
            field.Subreport = new C1Report { ReportName = name };
            return field;
        }
    }

    public class Section
    {
        public readonly FieldCollection Fields = new FieldCollection();
    }

    public class SectionCollection
    {
        private readonly Section detail = new Section();

        public Section this[SectionTypeEnum type]
        {
            get { return detail; }
        }
    }

    public class ReportLayout
    {
        public double Width = 11520;
    }

    public class ReportDataSource
    {
        public object Recordset;
    }

    public class C1Report : Component, ISupportInitialize
    {
        public bool DisposeC1Document;
        public object EditContext;
        /// <summary>
        /// Only stored in this stub, whereas the real C1Report builds its layout from this
        /// definition.
        /// </summary>
        public string ReportDefinition;
        public string ReportName;
        public int OutlineRootLevel;
        public readonly ReportLayout Layout = new ReportLayout();
        public readonly SectionCollection Sections = new SectionCollection();
        public readonly ReportDataSource DataSource = new ReportDataSource();

        public FieldCollection Fields
        {
            get { return Sections[SectionTypeEnum.Detail].Fields; }
        }

        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Render does nothing in this stub, unlike the real C1Report, which renders the report.
        /// Here pages are produced only while Document is printed.
        /// </summary>
        public void Render() { }

        public PrintDocument Document
        {
            get { return new ReportDocument(this); }
        }

        internal void Flatten(List<object> blocks)
        {
            if (!string.IsNullOrEmpty(ReportName))
                blocks.Add(ReportName);
            var table = DataSource.Recordset as DataTable ?? (DataSource.Recordset as DataView)?.ToTable();
            if (table != null)
            {
                var columns = table.Columns.Cast<DataColumn>().Where(c => c.DataType != typeof(C1Report)).ToArray();
                var textColumns = columns.Where(c => !IsImage(c.DataType)).ToArray();
                blocks.Add(textColumns.Select(c => c.ColumnName).ToArray());
                foreach (DataRow row in table.Rows)
                {
                    blocks.Add(new TableRow(textColumns.Select(c => Convert.ToString(row[c])).ToArray()));
                    foreach (var c in columns.Where(c => IsImage(c.DataType)))
                    {
                        var image = row[c] as Image ?? (row[c] is byte[] bytes ? Image.FromStream(new MemoryStream(bytes)) : null);
                        if (image != null)
                            blocks.Add(image);
                    }
                }
            }
            foreach (var field in Fields)
            {
                field.Subreport?.Flatten(blocks);
                if (field.ForcePageBreak == ForcePageBreakEnum.After)
                    blocks.Add(ForcePageBreakEnum.After);
            }
        }

        private static bool IsImage(Type type)
        {
            return typeof(Image).IsAssignableFrom(type) || type == typeof(byte[]);
        }
    }

    internal class TableRow
    {
        public readonly string[] Cells;

        public TableRow(string[] cells)
        {
            Cells = cells;
        }
    }

    internal class ReportDocument : PrintDocument
    {
        private readonly C1Report report;
        private List<object> blocks;
        private int next;
        private string[] header;

        public ReportDocument(C1Report report)
        {
            this.report = report;
            DocumentName = report.ReportName;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            blocks = new List<object>();
            report.Flatten(blocks);
            next = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            var g = e.Graphics;
            var area = e.MarginBounds;
            float y = area.Top;
            using (var font = new Font(FontFamily.GenericSansSerif, 8))
            using (var bold = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold))
            using (var title = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold))
            {
                bool first = true;
                while (next < blocks.Count)
                {
                    var block = blocks[next];
                    if (block is ForcePageBreakEnum)
                    {
                        next++;
                        if (!first)
                            break;
                        continue;
                    }
                    float height = block is string ? title.Height * 1.5f : block is Image image
                        ? Math.Min(area.Height, image.Height * Math.Min(1f, area.Width / (float)image.Width)) : font.Height + 2;
                    if (!first && y + height > area.Bottom)
                        break;
                    if (block is string heading)
                        g.DrawString(heading, title, Brushes.Black, area.Left, y);
                    else if (block is Image img)
                    {
                        float scale = Math.Min(1f, Math.Min(area.Width / (float)img.Width, area.Height / (float)img.Height));
                        g.DrawImage(img, area.Left, y, img.Width * scale, img.Height * scale);
                    }
                    else
                    {
                        var row = block as TableRow;
                        var cells = row?.Cells ?? (header = (string[])block);
                        if (row != null && first && header != null)
                        {
                            DrawRow(g, header, bold, area, y);
                            y += height;
                        }
                        DrawRow(g, cells, row == null ? bold : font, area, y);
                    }
                    y += height;
                    first = false;
                    next++;
                }
            }
            e.HasMorePages = blocks.Skip(next).Any(b => !(b is ForcePageBreakEnum));
        }

        private static void DrawRow(Graphics g, string[] cells, Font font, Rectangle area, float y)
        {
            if (cells.Length == 0)
                return;
            float width = area.Width / (float)cells.Length;
            for (int i = 0; i < cells.Length; i++)
                g.DrawString(cells[i], font, Brushes.Black, new RectangleF(area.Left + i * width, y, width - 4, font.Height + 2));
            g.DrawLine(Pens.LightGray, area.Left, y + font.Height + 1, area.Right, y + font.Height + 1);
        }
    }
}
