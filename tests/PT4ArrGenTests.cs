/*
 * Checks each PT4ArrGen task by running it through Host.Run and rebuilding the expected array from
 * the first data line, whose first value is the length N. Element builds the answer one position
 * at a time. It may read further data values or the elements already built, so the list has to be
 * filled in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Group = PT4ArrGen.PT4ArrGen;

public class PT4ArrGenTests
{
    [Theory]
    [MemberData(nameof(Host.Tasks), 15, MemberType = typeof(Host))]
    public void EachResultIsWhatTheTaskRuleGivesForItsData(string task)
    {
        foreach (var run in Host.Run(Group.inittaskgroup, Group.activate, task))
        {
            // d holds N first, then the task's inputs, such as the first value and step that tasks
            // 10 to 12 read from d[1] and d[2].
            var d = run.Data[0].Values<int>();
            // Task 7 is the one answer checked as doubles, with i / 3.0 left unrounded: for N = 4
            // it expects 0, 0.333…, 0.666…, 1.
            if (task == "7")
            {
                Assert.Equal(Enumerable.Range(0, d[0]).Select(i => i / 3.0), run.Res[0].Values<double>());
                continue;
            }
            // Tasks that reach the default arm start from d[1] and d[2]. Task 14 then adds the two
            // previous elements, and the others subtract the later from the earlier: d = [5, 1, 2]
            // under task 14 gives 1, 2, 3, 5, 8.
            var a = new List<int>();
            // a is passed into Element while it grows, so element i can read a[i - 2] and a[i -
            // 1], which are already computed.
            for (int i = 0; i < d[0]; i++)
                a.Add(Element(task, i, d, a));
            Assert.Equal(a, run.Res[0].Values<int>());
        }
    }

    /// <summary>Element i of the task's answer for data d (N first), given the elements a before it.</summary>
    static int Element(string task, int i, int[] d, List<int> a) => task switch
    {
        "1" => d[1],
        "2" => i + 1,
        "3" => 2 * (i + 1),
        "4" => 2 * i + 1,
        "5" => 5 * (i + 1),
        "6" => 200 - 10 * i,
        "8" => (int)Math.Round(i / 3.0),
        "9" => 3 * i,
        "10" or "11" or "12" => d[1] + d[2] * i,
        "13" => i % 2 == 0 ? d[1] : -d[1],
        _ => i < 2 ? d[i + 1] : task == "14" ? a[i - 2] + a[i - 1] : a[i - 2] - a[i - 1],
    };
}
