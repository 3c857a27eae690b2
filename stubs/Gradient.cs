// Stand-in for Inferno.Utilities' gradient editor: a gradient of coloured markers at positions 0..1,
// drawn by GradientBuilder and read colour by colour through GradientTypeEditorUI.GetStripColor.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Inferno.Utilities
{
    public class Marker
    {
        public Marker(float position, Color color) { Position = position; Color = color; }
        public float Position { get; }
        public Color Color { get; }
    }

    public class Gradient
    {
        public Gradient() : this(Color.Black, Color.White) { }
        public Gradient(Color start, Color end)
        {
            ColorBlend = new ColorBlend { Colors = new[] { start, end }, Positions = new[] { 0f, 1f } };
        }
        public ColorBlend ColorBlend { get; set; }
        public LinearGradientMode GradientDirection { get; set; }
    }

    /// <summary>Shows a gradient as a strip; its markers are the gradient's blend plus those added.</summary>
    public class GradientBuilder : Control
    {
        readonly List<Marker> markers = new List<Marker>();
        Marker[] order;
        Gradient gradient = new Gradient();

        public GradientBuilder() { DoubleBuffered = true; Gradient = gradient; }

        public Gradient Gradient
        {
            get { return gradient; }
            set
            {
                gradient = value;
                markers.Clear();
                order = null;
                ColorBlend b = value.ColorBlend;
                for (int i = 0; i < b.Colors.Length; i++) markers.Add(new Marker(b.Positions[i], b.Colors[i]));
                Invalidate();
            }
        }

        public void AddMarker(Marker marker) { markers.Add(marker); order = null; Invalidate(); }

        /// <summary>Writes the markers back into the gradient's blend and redraws.</summary>
        public void UPDATE()
        {
            Marker[] m = Sorted();
            gradient.ColorBlend = new ColorBlend { Colors = m.Select(x => x.Color).ToArray(), Positions = m.Select(x => x.Position).ToArray() };
            Invalidate();
        }

        Marker[] Sorted() { return order ?? (order = markers.OrderBy(m => m.Position).ToArray()); }

        /// <summary>The colour at a position 0..1, mixed between the markers either side.</summary>
        internal Color GetColor(float position)
        {
            Marker[] m = Sorted();
            if (m.Length == 0) return Color.Empty;
            if (position <= m[0].Position) return m[0].Color;
            for (int i = 1; i < m.Length; i++)
            {
                if (position > m[i].Position) continue;
                float t = (position - m[i - 1].Position) / Math.Max(1e-6f, m[i].Position - m[i - 1].Position);
                Color a = m[i - 1].Color, c = m[i].Color;
                Func<int, int, int> mix = (x, y) => (int)Math.Round(x + (y - x) * t);
                return Color.FromArgb(mix(a.A, c.A), mix(a.R, c.R), mix(a.G, c.G), mix(a.B, c.B));
            }
            return m[m.Length - 1].Color;
        }

        public Image GetGradientImage(Rectangle rect)
        {
            Bitmap bmp = new Bitmap(Math.Max(1, rect.Width), Math.Max(1, rect.Height));
            using (Graphics g = Graphics.FromImage(bmp)) Draw(g, new Rectangle(Point.Empty, bmp.Size));
            return bmp;
        }

        void Draw(Graphics g, Rectangle r)
        {
            bool across = gradient.GradientDirection == LinearGradientMode.Horizontal;
            int n = across ? r.Width : r.Height;
            for (int i = 0; i < n; i++)
                using (Pen p = new Pen(GetColor(n == 1 ? 0 : i / (float)(n - 1))))
                    if (across) g.DrawLine(p, r.X + i, r.Y, r.X + i, r.Bottom);
                    else g.DrawLine(p, r.X, r.Y + i, r.Right, r.Y + i);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }
    }

    /// <summary>The gradient editor: a GradientBuilder filling the control.</summary>
    public class GradientTypeEditorUI : UserControl
    {
        public GradientBuilder gradientBuilder = new GradientBuilder { Dock = DockStyle.Fill };

        public GradientTypeEditorUI() { Controls.Add(gradientBuilder); }

        public Gradient Gradient { get { return gradientBuilder.Gradient; } set { gradientBuilder.Gradient = value; } }

        /// <summary>The colour at percent 0..99 along the gradient.</summary>
        public Color GetStripColor(float percent) { return gradientBuilder.GetColor(percent / 99f); }
    }
}
