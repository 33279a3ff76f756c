namespace PT4ArrGen
{
    /// <summary>Holds Taska10's first term and step for the generator of its answer.</summary>
    public class ArithmeticProgression
    {
        public int a0, d;

        /// <summary>Element i of the arithmetic progression: a0 + d * i.</summary>
        public int Element(int i) => a0 + d * i;
    }
}
