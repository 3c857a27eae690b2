/*
 * Lets data rows supply on-screen drawing: DrawableDataRow adds a selection flag and virtual hooks
 * (drawable, hit test, pin, move, tooltip) to a DataRow, whose defaults return null, false or an
 * empty string, or do nothing. DrawableObject is the matching drawable base with a no-op Draw, a
 * zero extent and an alpha helper. DrawableAPClient copies a client row's selection and position
 * when constructed, then paints a small red dot there.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Drawing2D;

namespace ZenlaDor
{
	// Wrapper of the DataRow object which allow adding drawing methods
    #region DrawableDataRow
    public class DrawableDataRow : DataRow
	{
		/// <summary>
		/// Starts false; DrawableAPClient copies it into its own selected field.
		/// </summary>
		public bool selected;
        public DrawableDataRow(DataRowBuilder r) : base(r)
        {
            selected = false;
        }
        public virtual DrawableObject GetDrawableObject()
        {
            return null;
        }
        public virtual DrawableObject GetDrawableObject(FloorData floor)
        {
            return null;
        }
        public virtual PropagableObject GetPropagablaObject()
        {
            return null;
        }
        /// <summary>
        /// The default hit test reports nothing under any point.
        /// </summary>
        public virtual bool IsObjectUnder(int x, int y, Matrix mx)
        {
            return false;
        }
        public virtual bool IsPinned()
        {
            return false;
        }
        public virtual void Move(int x, int y)
        {

        }
        public virtual void AddLocation(int x, int y)
        {

        }
        public virtual string GetTooltip()
        {
            return "";
        }

	}
    #endregion

    // Basic Drawable Object
	#region DrawableObject
        public class DrawableObject
	    {
            public bool selected;
            public virtual void Draw(Graphics g)
            {

            }
            public virtual Size GetExtent()
            {
                return new Size(0, 0);
            }
            public static Color Color2Transparent(int percent, Color c)
            {
                // Scales percent to an alpha on a 0 to 256 scale, truncating; for example 50 gives
                // (int)(0.5 * 256) = 128.
                percent = (int)((percent / 100.0) * 256);
                return Color.FromArgb(percent, c.R, c.G, c.B);
            }
             public virtual void keyRotate(KeyEventArgs e, GridLayer grid_layer)
             {
             } 
             public virtual void mouseRotate(MouseEventArgs e)
             {
             }
         };
	#endregion


	#region DrawableAPClient
	public class DrawableAPClient : DrawableObject
    {
        private int x;
        private int y;

        public DrawableAPClient(DrawableDataRow row)
        {
            // The cast throws InvalidCastException if the row is not an RTAPClientRow.
            ProjectDataSet.RTAPClientRow myRow = (ProjectDataSet.RTAPClientRow)row;

            // The flag and both coordinates are read together while holding the row's monitor.
            lock (myRow)
            {
                this.selected = myRow.selected;
                this.x = myRow.pos_x;
                this.y = myRow.pos_y;
            }
        }

        public override void Draw(Graphics g)
        {
            Point location = new Point(x, y);
            // The point is the top-left corner, so the 6x6 dot spans x to x+6 rather than centring
            // on the position.
            Rectangle r = new Rectangle(location, new Size(6, 6));
            SolidBrush sb = new SolidBrush(System.Drawing.Color.Red);

            g.FillEllipse(sb, r);
            // Disposed after every draw, since each call creates a new brush.
            sb.Dispose();
        }
    }
    #endregion


}
