/*
 * Checks the PT4LinqXml group. Each run's data and result carry an XML document on the lines after
 * one whose label ends in ".tst:", and Doc rebuilds it by joining the first value of each of those
 * lines. Most tests apply the task's change to the input document themselves with LINQ to XML.
 * They then compare the serialized text with the run's result, so element and attribute order must
 * match too.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using xPT4MakerNetX;
using Xunit;
using Group = PT4LinqXml.PT4LinqXml;

public class PT4LinqXmlTests
{
    /// <summary>The document whose lines follow the file's label line.</summary>
    static XDocument Doc(List<List<Item>> lines) =>
        XDocument.Parse(string.Join("\n", lines.SkipWhile(l => !l[0].Label.EndsWith(".tst:")).Skip(1).Select(l => (string)l[0].Value)));

    [Fact]
    public void EachTaskRunsOverItsTestsShowingItsDocuments()
    {
        Group.inittaskgroup();
        var tasks = pt.Tasks.Select(t => t.Key).ToList();
        // The group must hold tasks 20 to 75 and then 86 to 89, in that order: Range(20, 56) ends
        // at 75.
        Assert.Equal(Enumerable.Range(20, 56).Concat(Enumerable.Range(86, 4)).Select(n => n.ToString()), tasks);
        foreach (var S in tasks)
            foreach (var run in Host.Run(Group.inittaskgroup, Group.activate, S))
            {
                Assert.NotEmpty(run.Res);
                // Task 20 is only checked for a non-empty result. Every other task must keep the
                // root name of its input document.
                if (S != "20")
                    Assert.Equal(Doc(run.Data).Root.Name.LocalName, Doc(run.Res).Root.Name.LocalName);
            }
    }

    [Fact]
    public void Task21RemovesTheFirstLevelElementsNamedS()
    {
        foreach (var run in Host.Run(Group.inittaskgroup, Group.activate, "21"))
        {
            var doc = Doc(run.Data);
            // The name S is the first value of the second data line. Remove on this sequence
            // deletes every matching child of the root, but not deeper elements of that name.
            doc.Root.Elements((string)run.Data[1][0].Value).Remove();
            Assert.Equal(doc.ToString(), Doc(run.Res).ToString());
        }
    }

    [Fact]
    public void Task71GroupsStationsByBrandAndPrice()
    {
        foreach (var run in Host.Run(Group.inittaskgroup, Group.activate, "71"))
        {
            var data = Doc(run.Data).Root;
            var ns = data.Name.Namespace;
            // A station's street and company are its own attributes, and brand and price sit on
            // its info child; all names are in the root's namespace.
            var r = data.Elements().Select(e => new { s = (string)e.Attribute("street"), c = (string)e.Attribute("company"),
                b = (int)e.Element(ns + "info").Attribute("brand"), p = (int)e.Element(ns + "info").Attribute("price") });
            // The expected tree has brands in descending order as b-elements. Inside each are
            // prices in descending order as p-elements, and inside those are the stations sorted
            // by street, then company. A brand-95 station at price 50 ends up as b95/p50/info.
            var expected = new XElement(ns + "stations", r.GroupBy(e => e.b).OrderByDescending(g => g.Key).Select(g =>
                new XElement(ns + ("b" + g.Key), g.GroupBy(e => e.p).OrderByDescending(h => h.Key).Select(h =>
                    new XElement(ns + ("p" + h.Key), h.OrderBy(e => e.s).ThenBy(e => e.c).Select(e =>
                        new XElement(ns + "info", new XAttribute("street", e.s), new XAttribute("company", e.c))))))));
            // Only the roots are compared, so nodes outside the result's root are not checked
            // here.
            Assert.Equal(expected.ToString(), Doc(run.Res).Root.ToString());
        }
    }

    [Fact]
    public void Task23RemovesEveryProcessingInstructionAlsoOutsideTheRoot()
    {
        // One test in three puts a node before the root, half of them an instruction: 20 passes all but always meet one.
        for (int pass = 0; pass < 20; pass++)
            foreach (var run in Host.Run(Group.inittaskgroup, Group.activate, "23"))
            {
                var doc = Doc(run.Data);
                // DescendantNodes on the document itself also reaches instructions placed before
                // or after the root, not just those inside it.
                doc.DescendantNodes().OfType<XProcessingInstruction>().Remove();
                Assert.Equal(doc.ToString(), Doc(run.Res).ToString());
            }
    }

    [Fact]
    public void Task74GroupsStationsByCompanyOverEveryStreet()
    {
        foreach (var run in Host.Run(Group.inittaskgroup, Group.activate, "74"))
        {
            var data = Doc(run.Data).Root;
            var ns = data.Name.Namespace;
            // <brand92 station="street_company" price="..." />, as the task text shows it.
            var r = data.Elements().Select(e => new { b = e.Name.LocalName, s = ((string)e.Attribute("station")).Split('_'), p = (int)e.Attribute("price") });
            // streets is the sorted set of every street in the data, so each company gets an
            // element for every street, even one where it has no station.
            var streets = r.Select(e => e.s[0]).Distinct().OrderBy(s => s);
            // Companies are sorted ascending, and each street element carries brand92, brand95 and
            // brand98 holding that station's price. FirstOrDefault gives 0 where no station
            // matches. The station "Main_X" splits into street Main and company X.
            var expected = new XElement(ns + "stations", r.GroupBy(e => e.s[1]).OrderBy(g => g.Key).Select(g =>
                new XElement(ns + g.Key, streets.Select(s => new XElement(ns + s, new[] { 92, 95, 98 }.Select(b =>
                    new XAttribute("brand" + b, g.Where(e => e.s[0] == s && e.b == "brand" + b).Select(e => e.p).FirstOrDefault())))))));
            Assert.Equal(expected.ToString(), Doc(run.Res).Root.ToString());
        }
    }
}
