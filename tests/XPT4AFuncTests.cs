/*
 * Checks the xPT4AFunc tasks against Rules, which maps each task key to a function from one data
 * set's argument values to its expected results, with booleans turned into 1 or 0 by B. Each run's
 * data lines are cut into equal groups, one group per result line. Each group is fed to the task's
 * rule and compared item by item as doubles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using xPT4MakerNetX;
using Xunit;
using Group = xPT4AFunc.xPT4AFunc;

public class XPT4AFuncTests
{
    static double B(bool b) => b ? 1 : 0;
    /// <summary>
    /// % works on doubles here, so a negative odd value gives -1, which still counts as odd.
    /// </summary>
    static bool Odd(double x) => x % 2 != 0;
    /// <summary>
    /// Both bounds are inclusive: In(10, 10, 99) is true.
    /// </summary>
    static bool In(double x, double a, double b) => a <= x && x <= b;

    /// <summary>Per task: the arguments of one data set give its results (true as 1, false as 0).</summary>
    static readonly Dictionary<string, Func<double[], double[]>> Rules = new Dictionary<string, Func<double[], double[]>>
    {
        ["1"] = p => new double[] { Enumerable.Range((int)p[0], (int)(p[1] - p[0]) + 1).Sum() },
        ["2"] = p => new[] { p[0] * p[0] },
        ["3"] = p => new[] { B(Odd(p[0]) && In(p[0], 10, 99)) },
        ["4"] = p => new[] { B(!Odd(p[0]) && In(p[0], 100, 200)) },
        ["5"] = p => new[] { B(!Odd(p[0]) && In(p[0], 10, 30)) },
        ["6"] = p => new[] { B(Odd(p[0]) && In(p[0], 40, 60)) },
        ["7"] = p => new[] { B(!Odd(p[0]) && !In(p[0], 10, 30)) },
        ["8"] = p => new[] { B(Odd(p[0]) && !In(p[0], 40, 60)) },
        ["9"] = p => new[] { B(p[0] == p[1] && p[1] == p[2]) },
        ["10"] = p => new[] { B(p.Distinct().Count() < 3) },
        ["11"] = p => new[] { B(p.Distinct().Count() == 3) },
        ["12"] = p => new double[] { (int)p[0] / 10 },
        ["13"] = p => new double[] { (int)p[0] / 10 % 10 + p[0] % 10 },
        ["14"] = p => new[] { p[0] * 3.14 / 180 },
        ["16"] = p => new[] { p[0] * 0.9144 },
        ["17"] = p => new[] { p[0] / 0.9144 },
        ["18"] = p => new[] { 2 * (p[0] + p[1]), p[0] * p[1] },
        ["19"] = p => new double[] { (int)p[0] / 10, p[0] % 10 },
        ["20"] = p => new[] { p[2], p[0], p[1] },
        ["21"] = p => new[] { p[1], p[2], p[0] },
        ["22"] = p => new[] { Math.Round(p[0] / p[1], (int)p[2]) },
        ["23"] = p => new[] { p.Min() },
    };

    /// <summary>
    /// Each key of Rules becomes one theory row, so only tasks that have a rule are run.
    /// </summary>
    public static IEnumerable<object[]> Tasks => Rules.Keys.Select(task => new object[] { task });

    [Theory]
    [MemberData(nameof(Tasks))]
    public void EachResultIsWhatTheTaskRuleGivesForItsData(string task)
    {
        var runs = Host.Run(Group.inittaskgroup, Group.activate, task);
        // The group's task keys must equal the keys of Rules in the same order, so with no key
        // "15" in Rules the group must not list a task 15.
        Assert.Equal(Rules.Keys, pt.Tasks.Select(t => t.Key));
        // Every task must produce exactly three runs.
        Assert.Equal(3, runs.Count);
        foreach (var run in runs)
        {
            // Each data set has the same number of data lines, one value each, and one result line.
            int k = run.Data.Count / run.Res.Count;
            for (int i = 0; i < run.Res.Count; i++)
                Assert.Equal(Rules[task](run.Data.Skip(i * k).Take(k).Select(line => Convert.ToDouble(line[0].Value)).ToArray()),
                    run.Res[i].Select(item => Convert.ToDouble(item.Value)));
        }
    }
}
