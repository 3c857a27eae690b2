using System;

namespace ZenlaDor
{
    public partial class ToolObjDataSet
    {
        public partial class ScaleLineRow
        {
            // The drawn line follows the cursor; length is its length in pixels.
            public override void Move(int x, int y)
            {
                pos_x2 = x;
                pos_y2 = y;
                // Euclidean distance from the fixed start point to the cursor: from (0,0) to (3,4)
                // it is 5. It is recomputed on every move.
                length = Math.Sqrt(Math.Pow(pos_x2 - pos_x1, 2) + Math.Pow(pos_y2 - pos_y1, 2));
            }
        }

        public partial class MeasureLineRow
        {
            public override void Move(int x, int y)
            {
                pos_x2 = x;
                pos_y2 = y;
            }
        }

        public partial class RubberBandRow
        {
            public override void Move(int x, int y)
            {
                pos_x2 = x;
                pos_y2 = y;
            }
        }
    }
}
