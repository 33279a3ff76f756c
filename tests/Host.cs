using System;
using System.Collections.Generic;
using System.Linq;
using xPT4MakerNetX;
using Xunit;

// The maker stand-in records into static state, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Host
{
    /// <summary>Registers the group and runs task S as TaskHost does; every run must end without error.</summary>
    public static List<TestRun> Run(Action inittaskgroup, Action<string> activate, string S)
    {
        inittaskgroup();
        pt.Runs.Clear();
        activate(S);
        Assert.NotEmpty(pt.Runs);
        Assert.All(pt.Runs, run => Assert.Null(run.Error));
        return pt.Runs.ToList();
    }

    /// <summary>Theory data: the task numbers 1 to count, as the host passes them.</summary>
    public static IEnumerable<object[]> Tasks(int count) => Enumerable.Range(1, count).Select(n => new object[] { n.ToString() });

    public static T[] Values<T>(this List<Item> line) => line.Select(item => (T)item.Value).ToArray();
}
