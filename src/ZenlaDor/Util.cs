namespace ZenlaDor
{
    public static class Util
    {
        /// <summary>The number a text holds, 0 when it holds none.</summary>
        public static int strToI(string s) => int.TryParse(s, out int i) ? i : 0;
    }
}
