namespace xPT4ArrOp
{
    /// <summary>Holds Task6's size n for the generator of the answer's second half.</summary>
    public class Task6Closure
    {
        public int n;

        /// <summary>The odd numbers that follow the first n: element i is 2 * (n + i) + 1.</summary>
        public int SecondHalf(int i) => 2 * (n + i) + 1;
    }
}
