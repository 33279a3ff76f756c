using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using PT4;

namespace PT4LinqXml
{
    /// <summary>
    /// The group's start (inittaskgroup, activate) and the helpers the tasks share: topics, random
    /// documents, names and namespaces, the name tables and the records the data tasks are built from.
    /// </summary>
    public partial class PT4LinqXml : TaskMaker
    {
        public static void inittaskgroup() => NewGroup("Обработка XML-документов средствами LINQ to XML", "Processing XML documents with LINQ to XML", "Proofs and algorithms", "LinqXml");
        public static void activate(string S) => ActivateNET(S);

        const string topic2 = "Анализ содержимого XML-документа",
            topic3 = "Изменение XML-документа",
            topic4 = "Значения элементов и атрибутов различных типов",
            topic5 = "Пространства имен XML-документа",
            topic6 = "Группировка и сортировка данных XML-документа";

        const string EncodingPage = "windows-1251";

        static readonly string[] fam = { "Stepanova", "Petrov", "Ivanova", "Sidorov", "Kuznetsova", "Smirnov", "Popova", "Volkov", "Lebedeva", "Sokolov" },
            io = { "A", "B", "D", "E", "I", "K", "M", "N", "O", "S" },
            street = { "Chekhov-St.", "Aviators-St.", "Sadovaya-St.", "Lenin-St.", "Pushkin-St.", "Gagarin-St.", "Mira-Av." },
            company = { "Leader", "Premier-oil", "Lukoil", "Rosneft", "Tatneft", "Bashneft", "Neste", "Shell", "Sibneft", "Teboil", "Yukos" },
            subject = { "Physics", "Chemistry", "Biology", "History", "Geography", "Literature" };
        static readonly int[] brand = { 92, 95, 98 };

        /// <summary>n random small letters: a valid XML name.</summary>
        static string RandomFileName(int n) => new string(Enumerable.Range(0, n).Select(i => (char)RandomN('a', 'z')).ToArray());

        /// <summary>An element name of one or two letters a-d: no reserved name, none of the names the tasks add.</summary>
        static string RandomName() => new string(Enumerable.Range(0, RandomN(1, 2)).Select(i => (char)RandomN('a', 'd')).ToArray());

        static XNamespace RandomNamespace() => "http://" + RandomFileName(5) + ".ru";

        /// <summary>
        /// A document without namespaces: a root with two to four elements, at least one of them with
        /// child elements, levels down to the third, text, comments and processing instructions,
        /// empty elements in both forms, and at least one attribute; attribute values are integers.
        /// </summary>
        static XDocument RandomDoc()
        {
            XDocument doc;
            do
            {
                doc = new XDocument(RandomElement(0));
                if (RandomN(1, 3) == 1)
                    doc.AddFirst(RandomN(1, 2) == 1 ? (XNode)new XComment(RandomFileName(4)) : new XProcessingInstruction(RandomName(), RandomFileName(4)));
            }
            while (!doc.Root.Elements().Elements().Any() || !doc.Descendants().Any(e => e.HasAttributes));
            return doc;
        }

        static XElement RandomElement(int level)
        {
            var e = new XElement(RandomName(), MakeDiff("abcd", RandomN(0, 3)).Select(c => new XAttribute(c.ToString(), RandomN(1, 99))));
            for (int i = level == 0 ? RandomN(2, 4) : RandomN(0, 3); i > 0; i--)
                switch (level == 0 ? 1 : RandomN(level < 3 ? 1 : 4, 7))
                {
                    case 1: case 2: case 3: e.Add(RandomElement(level + 1)); break;
                    case 4: case 5: e.Add(RandomFileName(RandomN(1, 4))); break;
                    case 6: e.Add(new XComment(RandomFileName(RandomN(1, 4)))); break;
                    default: e.Add(new XProcessingInstruction(RandomName(), RandomFileName(RandomN(1, 4)))); break;
                }
            if (e.IsEmpty && RandomN(1, 2) == 1)
                e.Add("");  // empty, but not a combined tag
            return e;
        }

        /// <summary>Keeps the first half (rounded up) of each element's attributes: at most three become two, then one.</summary>
        static void RemovePartAttributes(XDocument doc)
        {
            foreach (var e in doc.Descendants())
                e.Attributes().Skip((e.Attributes().Count() + 1) / 2).Remove();
        }

        /// <summary>True when a line of the document is wider than the task window.</summary>
        static bool LongDoc(XDocument doc) => doc.ToString().Split('\n').Any(s => s.TrimEnd('\r').Length > 78);

        struct FitnessRecord
        {
            public int id;
            public DateTime date;
            public TimeSpan time;
            public FitnessRecord(int id, DateTime date)
            {
                this.id = id;
                this.date = date;
                time = new TimeSpan(RandomN(1, 20), RandomN(0, 59), 0);
            }
        }

        struct StationRecord
        {
            public string street, company;
            public int brand, price;
            public StationRecord(string street, string company, int brand)
            {
                this.street = street;
                this.company = company;
                this.brand = brand;
                price = (brand - 70) * 100 + RandomN(0, 30) * 10;
            }
        }

        struct flat_house
        {
            public int flat, house;
            public flat_house(int flat, int house)
            {
                this.flat = flat;
                this.house = house;
            }
        }

        struct DebtorRecord
        {
            public string name;
            public flat_house address;
            public int debt;
            public DebtorRecord(string name, flat_house address)
            {
                this.name = name;
                this.address = address;
                debt = RandomN(0, 500) * 10;
            }
        }

        struct class_name
        {
            public int cl;
            public string name;
            public class_name(int cl, string name)
            {
                this.cl = cl;
                this.name = name;
            }
        }

        struct MarkRecord
        {
            public string name, subject;
            public int cl, mark;
            public MarkRecord(class_name c, string subject)
            {
                name = c.name;
                cl = c.cl;
                this.subject = subject;
                mark = RandomN(2, 5);
            }
        }

        /// <summary>A brand and its stations (PT4LinqXml.Closures.cs).</summary>
        sealed class BrandStations<T1, T2>
        {
            public readonly T1 brand;
            public readonly T2 stations;
            public BrandStations(T1 brand, T2 stations)
            {
                this.brand = brand;
                this.stations = stations;
            }
        }

        /// <summary>A group of debtors with its average debt (PT4LinqXml.Closures.cs reads only avr).</summary>
        sealed class DebtGroup<T1, T2, T3, T4>
        {
            public T3 avr;
        }

        /// <summary>The data GroupBrandsClosure.GroupElement works on: the brands and the closure with the namespace.</summary>
        sealed partial class GroupBrandsClosure
        {
            public StationsClosure outer;
            public IEnumerable<int> brands;
        }

        sealed class StationsClosure
        {
            public XNamespace ns;
            public Func<BrandStations<int, IEnumerable<StationRecord>>, XElement> brandElement;
        }

        /// <summary>The cached key selector of ClassClosure: a record's pupil name.</summary>
        sealed class PupilName
        {
            public static readonly PupilName Instance = new PupilName();
            public static Func<MarkRecord, string> Selector;
            internal string Of(MarkRecord e) => e.name;
        }
    }
}
