/*
 * DisplayLayer is a named drawing layer with an enable flag. Its draw, hit-test and extent hooks
 * do nothing by default. GridLayer overrides drawing to paint a blue grid with fixed spacing, and
 * it starts disabled until Enable is set.
 */
using System.Drawing.Drawing2D;
using System.Drawing;

namespace ZenlaDor
{
  public class DisplayLayer
  {
    public bool Enable;
    public string Name;

    public DisplayLayer(string name)
    {
      Enable = true;
      Name = "";
      Name = name;
    }

    public virtual void Draw(Graphics g)
    {
    }

    public virtual DrawableDataRow GetObjectUnder(int x, int y, Matrix mx)
    {
      return null;
    }

    public virtual Size GetExtent()
    {
      return new Size(0, 0);
    }
  }

  public class GridLayer : DisplayLayer
  {
    private const int GridSpacing = 10;

    public GridLayer(string name)
      : base(name)
    {
      // The grid is hidden until something turns it on.
      Enable = false;
    }

    public int GridSize()
    {
      return GridSpacing;
    }

    public override void Draw(Graphics g)
    {
      if (!Enable)
        return;
      // The current transform is saved, and the grid is drawn under an identity matrix. This keeps
      // the 10-unit spacing in device pixels whatever the zoom or pan is. The transform is
      // restored afterwards so that later layers draw with the caller's transform.
      Matrix m = g.Transform;
      Matrix m2 = new Matrix();
      g.Transform = m2;
      Size s = new Size(GridSpacing, GridSpacing);
      Rectangle r = new Rectangle(0, 0, (int)g.ClipBounds.Width, (int)g.ClipBounds.Height);
      System.Windows.Forms.ControlPaint.DrawGrid(g, r, s, Color.Blue);
      g.Transform = m;
    }
  }
}
