/*
 * Fills the inherited Options with two fixed orientation names, in constant order.
 */
using ListConverters;

namespace OrientationNames
{
    class OrientationList : SelectableListBase
    {
        public OrientationList()
        {
            Options = new string[] { "Vertical", "Horizontal" };
        }
    }
}
