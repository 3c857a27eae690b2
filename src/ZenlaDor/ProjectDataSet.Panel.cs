namespace ZenlaDor
{
    public partial class ProjectDataSet
    {
        public partial class CameraRow
        {
            public void Move(int x, int y, DisplayPannel panel) => Move(x, y);
        }

        public partial class WallDataRow
        {
            // idx 0 drags the whole wall, 1 its start, 2 its end.
            public void Move(int idx, int ox, int oy, int x, int y, DisplayPannel panel)
            {
                // Dragging with idx 0 from (10,10) to (15,12) shifts both ends by (5,2). With idx
                // 1, only the start is set to (15,12).
                if (idx != 2) { pos_x1 = idx == 0 ? pos_x1 + x - ox : x; pos_y1 = idx == 0 ? pos_y1 + y - oy : y; }
                if (idx != 1) { pos_x2 = idx == 0 ? pos_x2 + x - ox : x; pos_y2 = idx == 0 ? pos_y2 + y - oy : y; }
            }
        }
    }
}
