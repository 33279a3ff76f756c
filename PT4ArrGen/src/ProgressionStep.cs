namespace PT4ArrGen
{
    /// <summary>Holds Taska11a's step for the recurrence of its answer.</summary>
    public class ProgressionStep
    {
        public int d;

        /// <summary>The element after prev: prev + d.</summary>
        public int Next(int prev) => prev + d;
    }
}
