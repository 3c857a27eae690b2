namespace ZenlaDor
{
    public static class Util
    {
        /// <summary>
        /// The number a string holds, or 0 when it holds none.
        /// </summary>
        public static int strToI(string s)
        {
            int value;
            return int.TryParse(s, out value) ? value : 0;
        }
    }
}
