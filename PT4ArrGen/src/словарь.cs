namespace PT4ArrGen
{
    /// <summary>Holds Taska11a's step for the recurrence of its answer.</summary>
    public class словарь
    {
        public int d;

        /// <summary>The element after prev: prev + d.</summary>
        public int ds(int prev) => prev + d;
    }
}
