using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZenlaDor
{
    /// <summary>
    /// The map canvas: draws its layers bottom to top, scaled by Zoom and shifted by the scroll
    /// position. Mouse coordinates are control pixels; translate_cursor gives floor pixels.
    /// </summary>
    public class ZoomBox : ScrollableControl
    {
        private readonly List<DisplayLayer> layers = new List<DisplayLayer>();
        private float zoom = 1f;
        private Point mouse;
        public bool show_cursor;
        /// <summary>
        /// Grid step in control pixels that translate_cursor snaps to; 0 turns snapping off.
        /// </summary>
        public int Snap;

        public ZoomBox()
        {
            // Double buffering with painting only in WM_PAINT avoids flicker. Selectable lets the
            // control take focus and so receive keys.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
        }

        /// <summary>The arrow keys rotate and move the selection rather than move the focus.</summary>
        protected override bool IsInputKey(Keys keyData)
        {
            // Left, Up, Right and Down lie in this range. keyData carries modifier bits, so Shift
            // or Ctrl with an arrow falls outside it and goes to the base check.
            return (keyData >= Keys.Left && keyData <= Keys.Down) || base.IsInputKey(keyData);
        }

        public float Zoom
        {
            get { return zoom; }
            // Zoom must not be 0, because translate_cursor divides by it.
            set { zoom = value; Invalidate(); }
        }

        public void AddLayer(DisplayLayer layer)
        {
            layers.Add(layer);
            IBindingList rows = (layer as DataViewLayer)?.Rows as IBindingList;
            if (rows != null)
                rows.ListChanged += (s, e) =>
                {
                    if (!InvokeRequired) Invalidate();
                    else if (IsHandleCreated) BeginInvoke(new MethodInvoker(Invalidate));
                };
        }

        public int TotalLayers()
        {
            return layers.Count;
        }

        public DisplayLayer GetLayer(int i)
        {
            return layers[i];
        }

        private Matrix GetTransform()
        {
            Matrix m = new Matrix();
            // Matrix calls prepend, so points are scaled first and then shifted: floor x 60 at
            // zoom 2 with a scroll of -100 lands at 20.
            m.Translate(AutoScrollPosition.X, AutoScrollPosition.Y);
            m.Scale(zoom, zoom);
            return m;
        }

        public Point translate_cursor(int x, int y)
        {
            if (Snap > 0)
            {
                // Rounds to the nearest multiple of Snap: with Snap 10, 14 gives 10 and 15 gives
                // 20.
                x = (x + Snap / 2) / Snap * Snap;
                y = (y + Snap / 2) / Snap * Snap;
            }
            // Undoes GetTransform: (20 - (-100)) / 2 = 60. The int cast truncates toward zero.
            return new Point((int)((x - AutoScrollPosition.X) / zoom), (int)((y - AutoScrollPosition.Y) / zoom));
        }

        /// <summary>
        /// The object under control point (x, y) in the topmost enabled layer, or null.
        /// </summary>
        public DrawableDataRow GetTopObjectUnder(int x, int y)
        {
            Matrix m = GetTransform();
            // Topmost layer first, matching the draw order. Disabled layers cannot be picked.
            for (int i = layers.Count - 1; i >= 0; i--)
            {
                if (!layers[i].Enable) continue;
                DrawableDataRow row = layers[i].GetObjectUnder(x, y, m);
                if (row != null) return row;
            }
            return null;
        }

        public bool IsObjectThere(Type type, int x, int y)
        {
            Matrix m = GetTransform();
            foreach (DisplayLayer layer in layers)
                if (layer.Enable && layer is DataViewLayer)
                    foreach (DrawableDataRow row in ((DataViewLayer)layer).Items())
                        if (type.IsInstanceOfType(row) && row.IsObjectUnder(x, y, m))
                            return true;
            return false;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            mouse = e.Location;
            if (show_cursor) Invalidate();
            base.OnMouseMove(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Transform = GetTransform();
            Size extent = Size.Empty;
            // ToArray takes a copy, so a layer added while painting does not break the loop.
            foreach (DisplayLayer layer in layers.ToArray())
            {
                if (!layer.Enable) continue;
                layer.Draw(g);
                Size s = layer.GetExtent();
                extent = new Size(Math.Max(extent.Width, s.Width), Math.Max(extent.Height, s.Height));
            }
            g.ResetTransform();
            if (show_cursor)
            {
                g.DrawLine(Pens.Gray, mouse.X, 0, mouse.X, Height);
                g.DrawLine(Pens.Gray, 0, mouse.Y, Width, mouse.Y);
            }
            // The scroll range is the largest extent of the enabled layers times zoom. It is set
            // only on change, since each set re-lays out the scroll bars.
            Size min = new Size((int)(extent.Width * zoom), (int)(extent.Height * zoom));
            if (AutoScrollMinSize != min) AutoScrollMinSize = min;
        }
    }

    /// <summary>
    /// Draws the drawable of every row in a list of DataRowViews (a DataView or a BindingSource).
    /// </summary>
    public class DataViewLayer : DisplayLayer
    {
        public IList Rows;
        private Size extent;

        public DataViewLayer(string name, IList rows) : base(name)
        {
            Rows = rows;
        }

        internal List<DrawableDataRow> Items()
        {
            List<DrawableDataRow> items = new List<DrawableDataRow>();
            foreach (object o in Rows)
                if (o is DataRowView && ((DataRowView)o).Row is DrawableDataRow)
                    items.Add((DrawableDataRow)((DataRowView)o).Row);
            return items;
        }

        public override void Draw(Graphics g)
        {
            Size size = Size.Empty;
            foreach (DrawableDataRow row in Items())
            {
                DrawableObject d = row.GetDrawableObject();
                if (d == null) continue;
                d.Draw(g);
                Size s = d.GetExtent();
                size = new Size(Math.Max(size.Width, s.Width), Math.Max(size.Height, s.Height));
            }
            // Cached for GetExtent. It is empty until the first Draw and covers only the rows
            // drawn then.
            extent = size;
        }

        public override DrawableDataRow GetObjectUnder(int x, int y, Matrix mx)
        {
            List<DrawableDataRow> items = Items();
            // Last row first, because later rows are drawn over earlier ones.
            for (int i = items.Count - 1; i >= 0; i--)
                if (items[i].IsObjectUnder(x, y, mx))
                    return items[i];
            return null;
        }

        public override Size GetExtent()
        {
            return extent;
        }
    }

    /// <summary>
    /// Draws a computed result bitmap (heat map) at the floor origin, one bitmap pixel per floor
    /// pixel, at the display's coverage opacity.
    /// </summary>
    public class ResultLayer : DisplayLayer
    {
        public Image Image;

        public ResultLayer(string name) : base(name)
        {
        }

        public override void Draw(Graphics g)
        {
            Image image = Image;
            if (image == null) return;
            using (var att = new System.Drawing.Imaging.ImageAttributes())
            {
                // Matrix33 scales alpha, so an opacity of 50 draws the image at half strength.
                att.SetColorMatrix(new System.Drawing.Imaging.ColorMatrix { Matrix33 = AppInfo.DisplaySettings.SelectedDisplayCoverageOpacity / 100f });
                g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, att);
            }
        }
    }
}
