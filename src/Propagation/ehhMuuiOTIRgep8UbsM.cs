namespace ehhMuuiOTIRgep8UbsM
{
    /// <summary>The name some callers use for Propagation.CoverageCalculator.</summary>
    class CoverageCalculator : Propagation.CoverageCalculator
    {
        public static void expJHyPgnE(double step) => AngularStep = step;
    }
}
