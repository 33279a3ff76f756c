namespace PT4ArrGen
{
    /// <summary>Holds Taska10's first term and step for the generator of its answer.</summary>
    public class Анонимный_класс_1
    {
        public int a0, d;

        /// <summary>Element i of the arithmetic progression: a0 + d * i.</summary>
        public int dn(int i) => a0 + d * i;
    }
}
