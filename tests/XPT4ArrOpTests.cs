/*
 * Checks the xPT4ArrOp tasks. The first data line holds N, and the answer is one array built from
 * N and, in some tasks, from further data lines.
 */
using System.Linq;
using Xunit;
using Group = xPT4ArrOp.xPT4ArrOp;

public class XPT4ArrOpTests
{
    [Theory]
    [MemberData(nameof(Host.Tasks), 8, MemberType = typeof(Host))]
    public void EachResultIsWhatTheTaskRuleGivesForItsData(string task)
    {
        foreach (var run in Host.Run(Group.inittaskgroup, Group.activate, task))
        {
            var n = (int)run.Data[0][0].Value;
            switch (task)
            {
                case "1": case "2": case "3":
                    var a = run.Data[1].Values<int>();
                    var k = task == "2" ? (int)run.Data[2][0].Value : 2;
                    // Task 1 repeats the array twice, and task 2 repeats it K times, with K from
                    // the third line. Task 3 instead doubles only the ends: 1 2 3 gives 1 1 2 3 3.
                    var expected = task == "3" ? new[] { a[0] }.Concat(a).Concat(new[] { a.Last() }) : Enumerable.Repeat(a, k).SelectMany(x => x);
                    Assert.Equal(expected, run.Res[0].Values<int>());
                    break;
                case "4":
                    var r = run.Data[1].Values<double>();
                    // The real array is padded with N zeros before it and N ones after it.
                    Assert.Equal(Enumerable.Repeat(0.0, n).Concat(r).Concat(Enumerable.Repeat(1.0, n)), run.Res[0].Values<double>());
                    break;
                case "5":
                    // N = 3 gives 1 2 3 1 2 3 1 2 3.
                    Assert.Equal(Enumerable.Repeat(Enumerable.Range(1, n), n).SelectMany(x => x), run.Res[0].Values<int>());
                    break;
                case "6":
                    // The answer is the first 2N odd numbers: N = 2 gives 1 3 5 7.
                    Assert.Equal(Enumerable.Range(0, 2 * n).Select(i => 2 * i + 1), run.Res[0].Values<int>());
                    break;
                case "7":
                    // The powers of two run up and then back down, with the middle one repeated: N
                    // = 3 gives 1 2 4 4 2 1.
                    var powers = Enumerable.Range(0, n).Select(i => 1 << i);
                    Assert.Equal(powers.Concat(powers.Reverse()), run.Res[0].Values<int>());
                    break;
                case "8":
                    double A = (double)run.Data[1][0].Value, B = (double)run.Data[1][1].Value;
                    // After A and B come N - 2 values, each (A + B) times a power of two, so each
                    // equals the sum of all values before it: A = 1, B = 2 and N = 5 give 1, 2, 3,
                    // 6, 12.
                    var doubling = Enumerable.Range(0, n - 2).Select(i => (A + B) * (1 << i));
                    Assert.Equal(new[] { A, B }.Concat(doubling), run.Res[0].Values<double>());
                    break;
            }
        }
    }
}
