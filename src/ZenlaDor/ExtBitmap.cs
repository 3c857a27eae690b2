namespace ZenlaDor
{
    public static class ExtBitmap
    {
        /// <summary>
        /// Each member's name carries its kernel size. Reordering members changes their integer
        /// values.
        /// </summary>
        public enum BlurType
        {
            Mean3x3, Mean5x5, Mean7x7, Mean9x9, Mean11x11, Mean13x13,
            GaussianBlur3x3, GaussianBlur5x5, GaussianBlur7x7,
            Median3x3, Median5x5, Median7x7, Median9x9, Median11x11,
            MotionBlur5x5, MotionBlur5x5At45Degrees, MotionBlur5x5At135Degrees,
            MotionBlur7x7, MotionBlur7x7At45Degrees, MotionBlur7x7At135Degrees,
            MotionBlur9x9, MotionBlur9x9At45Degrees, MotionBlur9x9At135Degrees
        }
    }
}
