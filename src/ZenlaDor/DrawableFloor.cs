/*
 * Draws the floor plan image at the origin at its native pixel size, faded by the opacity in
 * display settings. The constructor copies the row's image into a new Bitmap under a lock, so
 * drawing uses this object's own copy. GetExtent reports that bitmap's size.
 */
using System.Drawing;

namespace ZenlaDor
{
    public class DrawableFloor : DrawableObject
    {
        private Bitmap _bitmap;

        public DrawableFloor(DrawableDataRow row)
        {
            ProjectDataSet.FloorRow floor = (ProjectDataSet.FloorRow)row;
            lock (floor)
            {
                this.selected = floor.selected;
                this._bitmap = new Bitmap((Bitmap)floor.image);
            }
        }

        public override void Draw(Graphics g)
        {
            // Opacity is a percentage; 40 gives 0.4. Matrix33 scales each pixel's alpha by that
            // factor.
            float imgAlpha = AppInfo.DisplaySettings.ImgOpacity() / 100f;
            System.Drawing.Imaging.ColorMatrix m = new System.Drawing.Imaging.ColorMatrix();
            m.Matrix33 = imgAlpha;

            System.Drawing.Imaging.ImageAttributes att = new System.Drawing.Imaging.ImageAttributes();
            att.SetColorMatrix(m, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);

            g.DrawImage(this._bitmap, new Rectangle(0, 0, this._bitmap.Width, this._bitmap.Height), 0, 0, this._bitmap.Width, this._bitmap.Height, GraphicsUnit.Pixel, att);
        }

        public override Size GetExtent()
        {
            return this._bitmap.Size;
        }

    }
}
