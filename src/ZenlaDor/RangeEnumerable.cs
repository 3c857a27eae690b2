/*
 * Lazily yields fromInclusive, then every step-th integer below toExclusive, so SteppedRange(0,
 * 10, 4) gives 0, 4, 8. The loop ends only if step is positive.
 */
using System.Collections;
using System.Collections.Generic;

namespace ZenlaDor
{
    public static class RangeEnumerable
    {
        public static IEnumerable<int> SteppedRange(int fromInclusive, int toExclusive, int step)
        {
            for (var i = fromInclusive; i < toExclusive; i += step)
            {
                yield return i;
            }
        }
    }
}
