namespace PT4ArrGen
{
    /// <summary>The real values of Task7, whose rounded values are Task8's.</summary>
    public static class URnd
    {
        /// <summary>Position b divided by a: eb(3, 4) = 4 / 3 = 1.33.., rounded 1.</summary>
        public static double eb(int a, int b) => (double)b / a;
    }
}
