/*
 * Checks the xPT4ArrFind tasks by reading the array from the second data line and finding the
 * positions of its 2s and 3s. Tasks 1 to 5 and 9 expect a single value. The other tasks expect the
 * whole array after their changes, which the switch applies to a in place.
 */
using System.Linq;
using xPT4MakerNetX;
using Xunit;
using Group = xPT4ArrFind.xPT4ArrFind;

public class XPT4ArrFindTests
{
    [Theory]
    [MemberData(nameof(Host.Tasks), 10, MemberType = typeof(Host))]
    public void EachResultIsWhatTheTaskRuleGivesForItsData(string task)
    {
        var runs = Host.Run(Group.inittaskgroup, Group.activate, task);
        Assert.Equal(10, pt.Tasks.Count);
        // Tasks 5 and 9 must give five runs, every other task nine.
        Assert.Equal(task == "5" || task == "9" ? 5 : 9, runs.Count);
        foreach (var run in runs)
        {
            var a = run.Data[1].Values<int>();
            var twos = Enumerable.Range(0, a.Length).Where(i => a[i] == 2).ToList();
            var threes = Enumerable.Range(0, a.Length).Where(i => a[i] == 3).ToList();
            object expected = null;
            switch (task)
            {
                case "1": expected = a.Contains(2) || a.Contains(3); break;
                case "2": expected = a.Contains(2) && a.Contains(5); break;
                case "3": expected = a.Contains(5) && !a.Contains(2) && !a.Contains(3); break;
                // When neither 2 nor 5 occurs, FirstOrDefault yields 0.
                case "4": expected = a.FirstOrDefault(x => x == 2 || x == 5); break;
                // This counts the elements strictly between the first and last 2, so 2s at
                // positions 1 and 4 give 2. Task 9 counts those between the second and third 2, so
                // its data needs at least three 2s.
                case "5": expected = twos.Last() - twos.First() - 1; break;
                case "9": expected = twos[2] - twos[1] - 1; break;
                // The change is skipped when the array has too few 2s. Task 7 changes the
                // second-to-last 3, not the second one.
                case "6": if (twos.Count > 1) a[twos[1]] = 5; break;
                case "7": if (threes.Count > 1) a[threes[threes.Count - 2]] = 4; break;
                case "8":
                    if (twos.Count > 1) a[twos[1]] = 4;
                    if (twos.Count > 2) a[twos[2]] = 5;
                    break;
                case "10":
                    // Everything after the first 2 is zeroed, up to the second 2 or to the end if
                    // there is none: 1 2 7 8 2 9 becomes 1 2 0 0 2 9.
                    if (twos.Count > 0) for (int i = twos[0] + 1; i < (twos.Count > 1 ? twos[1] : a.Length); i++) a[i] = 0;
                    break;
            }
            // expected stays null only for the tasks that return the array.
            if (expected == null) Assert.Equal(a, run.Res[0].Values<int>());
            else Assert.Equal(expected, run.Res[0][0].Value);
        }
    }

    /// <summary>Even tests force one variant each; these variants fix the answer.</summary>
    [Theory]
    [InlineData("1", 8, false)]
    [InlineData("2", 4, false)]
    [InlineData("2", 6, false)]
    [InlineData("2", 8, false)]
    [InlineData("3", 6, false)]
    [InlineData("3", 8, false)]
    [InlineData("4", 2, 0)]
    public void ForcedVariantsGiveTheirAnswers(string task, int test, object expected)
    {
        // test is 1-based, so test 8 is run index 7.
        Assert.Equal(expected, Host.Run(Group.inittaskgroup, Group.activate, task)[test - 1].Res[0][0].Value);
    }
}
