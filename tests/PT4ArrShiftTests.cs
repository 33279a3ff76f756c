/*
 * Checks the PT4ArrShift group. Tasks 1 to 8 must report the ZArray task they borrow and the
 * group's shift topic. Tasks 9 and 10 must return the shifted array that a per-task index rule
 * rebuilds from the second data line, with the expected display widths.
 */
using System;
using System.Linq;
using Xunit;
using Group = PT4ArrShift.PT4ArrShift;

public class PT4ArrShiftTests
{
    [Fact]
    public void Tasks1To8AreZArray79To86BorrowedUnderTheGroupTopic()
    {
        for (int t = 1; t <= 8; t++)
            Assert.All(Host.Run(Group.inittaskgroup, Group.activate, t.ToString()), run =>
            {
                // Task t maps to ZArray(78 + t), so task 1 names ZArray79 and task 8 names
                // ZArray86.
                Assert.Equal("ZArray" + (78 + t), run.Borrowed);
                Assert.Equal("Сдвиги элементов массива", run.Topic);
            });
    }

    [Theory]
    [InlineData("9")]
    [InlineData("10")]
    public void EachResultIsWhatTheTaskRuleGivesForItsData(string task)
    {
        foreach (var run in Host.Run(Group.inittaskgroup, Group.activate, task))
        {
            var a = run.Data[1].Values<double>();
            // For task 9, k stays 0 and is not used. For task 10, it is the first value of the
            // third data line.
            int n = a.Length, h = n / 2, k = task == "9" ? 0 : (int)run.Data[2][0].Value;
            // Task9: the halves swapped; Taska1: the whole array shifted right by K, cyclically.
            Func<int, double> rule = task == "9" ? j => a[(j + h) % n] : j => a[(j - k + n) % n];
            // For n = 4, task 9 expects a[2], a[3], a[0], a[1]. For n = 5 and k = 2, task 10 puts
            // a[3] first, since (0 - 2 + 5) % 5 = 3.
            Assert.Equal(Enumerable.Range(0, n).Select(rule), run.Res[0].Values<double>());
            // Only Taska1's K is shown with width 2.
            Assert.Equal(task == "9" ? new[] { 0, 0 } : new[] { 0, 0, 2 }, run.Data.Select(line => line.Max(item => item.Width)));
            // No result item may carry a width.
            Assert.All(run.Res[0], item => Assert.Equal(0, item.Width));
        }
    }
}
