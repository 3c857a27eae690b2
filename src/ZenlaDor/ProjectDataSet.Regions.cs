using System.Data;

namespace ZenlaDor
{
    public partial class ProjectDataSet
    {
        /// <summary>The region a tree row belongs to: itself, its building's, its floor's building's, or its gate's.</summary>
        public RegionRow GetRegion(DataRow row)
        {
            switch (row)
            {
                case RegionRow r: return r;
                case BuildingRow b: return b.RegionRow;
                case FloorRow f: return f.BuildingRow.RegionRow;
                case GaldaviaGateRow g: return g.RegionRow;
                case RTAccessPointRow a: return a.GaldaviaGateRow.RegionRow;
                case LiveRogueRow l: return l.GaldaviaGateRow.RegionRow;
                case RTAPClientRow c: return GetRegion(c.GetParentRow("RTAPClient_RTAccessPoint"));
                default: return null;
            }
        }
    }
}
