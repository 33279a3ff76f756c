/*
 * Closure classes hold the state shared by lambdas that turn station, debtor and mark records into
 * XML elements. Element-building delegates are created on first use and cached in fields, so later
 * groups reuse them. ClassElement groups a class by pupil, and PupilElement then emits one child
 * per subject.
 */
using System.Xml.Linq;
using System.Linq;
using System;
using System.Collections.Generic;

namespace PT4LinqXml
{
    public partial class PT4LinqXml : PT4.TaskMaker
    {
        sealed partial class GroupBrandsClosure
        {
            internal XElement GroupElement(IGrouping<string, StationRecord> e)
            {
                // GroupJoin keeps every brand from brands, including brands with no station in this group.
                var brandStations = brands.GroupJoin(e, k1 => k1, k2 => k2.brand, (e1, ee2) => new BrandStations<int, IEnumerable<StationRecord>>(e1, ee2));
                // DefaultIfEmpty makes the divisor at least 1, so a brand with no stations gets 0
                // rather than a division by zero; prices 30 and 41 give 71 / 2.
                var brandElement = outer.brandElement ?? (outer.brandElement = e3 => new XElement(outer.ns + ("brand" + e3.brand), new XAttribute("station-count", e3.stations.Count()), e3.stations.Sum(e4 => e4.price) / e3.stations.DefaultIfEmpty().Count()));
                return new XElement(outer.ns + e.Key, brandStations.Select(brandElement));
            }
        }

        sealed class DebtorsClosure
        {
            public DebtGroup<int, int, int, IEnumerable<DebtorRecord>> group;
            /// <summary>
            /// A row whose debt equals the group's avr is kept, because the test uses &gt;=.
            /// </summary>
            internal bool AtLeastAverage(DebtorRecord e2)
            {
                return e2.debt >= group.avr;
            }
        }

        sealed class MarksClosure
        {
            public XNamespace ns;
            public Func<string, IEnumerable<MarkRecord>, XElement> subjectElement;
            internal XElement MarkElement(MarkRecord e)
            {
                // Spaces in the name become underscores because XML element names cannot contain
                // spaces; the class number follows a hyphen.
                return new XElement(ns + e.name.Replace(' ', '_') + "-" + e.cl, new XAttribute("subject", e.subject), new XAttribute("mark", e.mark));
            }
        }

        sealed class ClassClosure
        {
            public IOrderedEnumerable<string> subjects;
            public MarksClosure outer;
            public Func<IGrouping<string, MarkRecord>, XElement> pupilElement;
            internal XElement ClassElement(IGrouping<int, MarkRecord> e)
            {
                return new XElement(outer.ns + ("class" + e.Key), e.GroupBy(PupilName.Selector ?? (PupilName.Selector = PupilName.Instance.Of)).Select(pupilElement ?? (pupilElement = PupilElement)));
            }
            internal XElement PupilElement(IGrouping<string, MarkRecord> e1)
            {
                // Scaling by 10 and then 0.1 works in tenths, so marks 4 and 5 give 90 / 2 * 0.1 =
                // 4.5; an empty subject yields 0.
                var subjectElement = outer.subjectElement ?? (outer.subjectElement = (k, ee) => new XElement(outer.ns + k, new XAttribute("count", ee.Count()), Math.Round(ee.Sum(e2 => e2.mark) * 10 / ee.DefaultIfEmpty().Count() * 0.1, 1)));
                // Every subject in subjects appears in their order, even if it has no marks.
                return new XElement(outer.ns + e1.Key.Replace(' ', '_'), subjects.GroupJoin(e1, k1 => k1, k2 => k2.subject, subjectElement));
            }
        }
    }
}
