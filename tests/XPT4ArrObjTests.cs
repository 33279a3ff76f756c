/*
 * Checks the 28 xPT4ArrObj tasks by recomputing their answers over the same pupil and country
 * arrays from ABCDatabases, loaded once into P and C. The first data line gives either a string s
 * or the integers a and b, and an optional second line gives h1 and h2. Each case filters, sorts
 * or groups P or C with LINQ. It then checks the result through List for a count followed by
 * strings, Lines for key and value pairs, or a direct comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ABCDatabases;
using xPT4MakerNetX;
using Xunit;
using Db = ABCDatabases.ABCDatabases;
using Group = xPT4ArrObj.xPT4ArrObj;

public class XPT4ArrObjTests
{
    static readonly Pupil[] P = Db.GetPupils();
    static readonly Country[] C = Db.GetCountries();

    /// <summary>
    /// D casts a data value straight to int, so it fits only integer values; R leaves a result
    /// value untyped.
    /// </summary>
    static int D(TestRun r, int line, int i = 0) => (int)r.Data[line][i].Value;
    static object R(TestRun r, int line, int i = 0) => r.Res[line][i].Value;

    /// <summary>A count line, then the lines themselves.</summary>
    static void List(TestRun r, IEnumerable<string> expected)
    {
        var e = expected.ToArray();
        // The length is compared as a boxed int, so the count result must be an int of the same
        // value.
        Assert.Equal(e.Length, R(r, 0));
        Assert.Equal(e, r.Res[1].Values<string>());
    }

    /// <summary>
    /// Each result line must hold exactly one tuple's key and value, and the lines must come in the
    /// tuples' order.
    /// </summary>
    static void Lines<K, V>(TestRun r, IEnumerable<Tuple<K, V>> expected) =>
        Assert.Equal(expected.Select(t => new object[] { t.Item1, t.Item2 }), r.Res.Select(l => l.Select(i => i.Value).ToArray()));

    /// <summary>
    /// DefaultIfEmpty makes the average 0 for an empty selection instead of throwing.
    /// </summary>
    static double Avg(IEnumerable<Pupil> ps) => ps.Select(p => p.Height).DefaultIfEmpty().Average();

    [Theory]
    [MemberData(nameof(Host.Tasks), 28, MemberType = typeof(Host))]
    public void EachResultIsWhatTheTaskRuleGivesForItsData(string task)
    {
        foreach (var r in Host.Run(Group.inittaskgroup, Group.activate, task))
        {
            // s is non-null only when the first data value is a string; a then stays 0.
            var s = r.Data[0][0].Value as string;
            // b is the first line's second value when there is one, otherwise 0.
            int a = s == null ? D(r, 0) : 0, b = r.Data[0].Count > 1 ? D(r, 0, 1) : 0;
            // h1 and h2 come from the second data line when it exists, otherwise both are 0.
            int h1 = r.Data.Count > 1 ? D(r, 1) : 0, h2 = r.Data.Count > 1 && r.Data[1].Count > 1 ? D(r, 1, 1) : 0;
            switch (task)
            {
                case "1": Assert.Equal(Db.PrintAttributeString(C.Single(c => c.Name == s)), R(r, 0)); break;
                case "2": Assert.Equal(Db.PrintAttributeString(C.Single(c => c.Capital == s)), R(r, 0)); break;
                case "3": List(r, C.Where(c => c.area <= a).Select(Db.PrintAttributeString)); break;
                // Task 4 reads its population bound from the first line's second value.
                case "4": List(r, C.Where(c => c.Continent == s && c.Population > (int)r.Data[0][1].Value).Select(Db.PrintAttributeString)); break;
                // The continent comes from the first line and the inclusive population bounds from
                // the second.
                case "5": List(r, C.Where(c => c.Continent == s && h1 <= c.Population && c.Population <= h2).OrderBy(c => c.Population).Select(Db.PrintAttributeString)); break;
                case "6": List(r, C.Where(c => c.PopulationDensity > a).OrderBy(c => c.Continent).ThenBy(c => c.Capital).Select(Db.PrintAttributeString)); break;
                case "7": Lines(r, C.Where(c => a <= c.Population && c.Population <= b).GroupBy(c => c.Continent).OrderBy(g => g.Key).Select(g => Tuple.Create(g.Key, g.Count()))); break;
                // Only the ten largest counts are kept, with ties ordered by key ascending.
                case "8": Lines(r, C.Where(c => a <= c.Population && c.Population <= b).GroupBy(c => c.Country).Select(g => Tuple.Create(g.Key, g.Count())).OrderByDescending(t => t.Item2).ThenBy(t => t.Item1).Take(10)); break;
                // Every area group appears, in ascending key order, with the average area of its
                // countries.
                case "9": Lines(r, C.GroupBy(c => c.area_group).OrderBy(g => g.Key).Select(g => Tuple.Create(g.Key, g.Average(c => c.area)))); break;
                case "10":
                    Assert.Contains("курса в бальной системе", r.Text); // the text as written, not recoded
                    // All countries are expected, one per line. OrderBy is stable, so countries of
                    // one continent keep their database order.
                    Assert.Equal(C.OrderBy(c => c.Continent).Select(Db.PrintAttributeString), r.Res.Select(l => l[0].Value));
                    break;
                case "11": List(r, P.Where(p => p.Height > a).Select(p => p.Surname)); break;
                case "12": List(r, P.Where(p => p.Height >= a).Select(p => p.Surname + " " + p.Name + ".")); break;
                case "13": List(r, P.Where(p => a <= p.Cls && p.Cls <= b).Select(Db.PrintAttributeString)); break;
                case "14": List(r, P.Where(p => p.Age > a && p.Age < b).Select(Db.PrintAttributeString)); break;
                case "15": Assert.Equal(P.Count(p => p.Height > b), R(r, 0)); break;
                case "16":
                    // The first answer asks whether any pupil of class a is taller than h1. The
                    // second asks whether every pupil of class b is shorter than h2, which is true
                    // for an empty class.
                    Assert.Equal(P.Any(p => p.Cls == a && p.Height > h1), R(r, 0));
                    Assert.Equal(P.Where(p => p.Cls == b).All(p => p.Height < h2), R(r, 0, 1));
                    break;
                case "17":
                    // Both ranges are inclusive here. Task 18 uses the same rule with exclusive
                    // upper bounds.
                    Assert.Equal(new object[] { Avg(P.Where(p => a <= p.Cls && p.Cls <= b)), Avg(P.Where(p => h1 <= p.Height && p.Height <= h2)) }, r.Res[0].Select(i => i.Value));
                    break;
                case "18":
                    Assert.Equal(new object[] { Avg(P.Where(p => a <= p.Cls && p.Cls < b)), Avg(P.Where(p => h1 <= p.Height && p.Height < h2)) }, r.Res[0].Select(i => i.Value));
                    break;
                // Max and Min throw on an empty selection, so the data must hold pupils above
                // class a and below class b.
                case "19": Assert.Equal(new object[] { P.Where(p => p.Cls > a).Max(p => p.Height), P.Where(p => p.Cls < b).Min(p => p.Height) }, r.Res[0].Select(i => i.Value)); break;
                case "20":
                    // Here an empty selection gives 0 through DefaultIfEmpty rather than an
                    // exception.
                    var a1 = P.Where(p => p.Height > h1 && p.Height < h2).Select(p => p.Height).DefaultIfEmpty().Min();
                    var a2 = P.Where(p => p.Cls > a && p.Cls < b).Select(p => p.Height).DefaultIfEmpty().Max();
                    Assert.Equal(new object[] { a1, a2 }, r.Res[0].Select(i => i.Value));
                    // Test 4 asks for an empty first answer, test 6 for an empty second one.
                    Assert.True(r.Test != 4 || a1 == 0);
                    Assert.True(r.Test != 6 || a2 == 0);
                    break;
                case "21":
                    Assert.InRange(a, 150, 210); // C is a height, as the task asks
                    List(r, P.Where(p => p.Height == a).Select(Db.PrintAttributeString));
                    break;
                case "22": List(r, P.Where(p => p.Cls == a).OrderByDescending(p => p.Height).Select(Db.PrintAttributeString)); break;
                case "23": List(r, P.Where(p => a <= p.Cls && p.Cls <= b).OrderBy(p => p.Cls).ThenByDescending(p => p.Height).Select(Db.PrintAttributeString)); break;
                // Pupils are ordered by class descending, then by first name.
                case "24": List(r, P.Where(p => a <= p.Cls && p.Cls <= b).OrderByDescending(p => p.Cls).ThenBy(p => p.Name).Select(Db.PrintAttributeString)); break;
                // Task 25 takes the b tallest pupils above height a, and task 26 the b shortest.
                case "25": List(r, P.Where(p => p.Height > a).OrderByDescending(p => p.Height).Take(b).Select(Db.PrintAttributeString)); break;
                case "26":
                    Assert.InRange(a, 150, 210); // C is a height, as the task asks
                    List(r, P.Where(p => p.Height > a).OrderBy(p => p.Height).Take(b).Select(Db.PrintAttributeString));
                    break;
                case "27":
                    // Each class list takes its h1 pupils with the highest Pid, written as
                    // surname, space, first-name initial, dot, patronymic initial.
                    Func<int, string[]> cls = c => P.Where(p => p.Cls == c).OrderByDescending(p => p.Pid).Take(h1).Select(p => p.Surname + " " + p.Name[0] + "." + p.Patronymic[0]).ToArray();
                    // Zip pairs the two lists and stops at the shorter one, so the count is the
                    // smaller length and the names alternate between class a and class b.
                    var pairs = cls(a).Zip(cls(b), (x, y) => new[] { x, y }).ToArray();
                    Assert.Equal(pairs.Length, R(r, 0));
                    Assert.Equal(pairs.SelectMany(x => x), r.Res[1].Values<string>());
                    break;
                case "28":
                    foreach (var (g, line) in new[] { (ТипПола.Мужской, 0), (ТипПола.Женский, 1) })
                        Assert.Equal(P.Count(p => p.Пол == g && a <= p.Height && p.Height <= b), R(r, line));
                    break;
            }
        }
    }
}
