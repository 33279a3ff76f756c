/*
 * Sets up five LINQ to XML tasks, on fitness-centre visit records and fuel-station prices, as
 * static methods of the partial PT4LinqXml class. Each method registers its topic and task text,
 * generates random records with MakeFitness or MakeStations, and builds two documents from the
 * same records: the source document xd and the expected result xr. Every element name in both
 * documents is placed in one random namespace xs; attribute names have no namespace. Each method
 * saves xr to a random file name and passes it to ResultFileT, then saves xd to the same name for
 * DataFileT. LinqXml66 and LinqXml69 regenerate their records in a loop until a condition on the
 * built documents holds.
 */
using PT4; // Библиотека тем

using System;
using System.Xml.Linq;
using System.Linq;

namespace PT4LinqXml
{
    public partial class PT4LinqXml : TaskMaker
    {
        /// <summary>
        /// Groups the visits by their date value and keeps only dates with at least three records.
        /// Names each kept element from the year and month, with per-record minutes as children
        /// sorted by client id.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        private static void LinqXml66() // с анонимными типами и методом Sum
        {
            CreateTask(topic6);
            TaskText(@"
Дан XML-документ с информацией о клиентах фитнес-центра. 
Образец элемента первого уровня (смысл данных тот же, что и в \5,
данные сгруппированы по кодам клиентов):
\(\М<client id=""10"">                                    \m\|
\М~~<info date=""2000-05-01T00:00:00"" time=""PT5H13M"" />\m\|
\М~~...                                               \m\|
\М</client>                                           \m\)
Преобразовать документ, сгруппировав данные по годам и месяцам и оставив 
сведения только о тех месяцах, в которых посещали занятия не менее трех 
клиентов. Изменить элементы первого уровня следующим образом:
\(\М<d2000-5 total-time=""956"" client-count=""3"">\m\|
\М~~<id10 time=""313"" />                      \m\|
\М~~...                                      \m\|
\М</d2000-5>                                 \m\)
Имя элемента первого уровня должно иметь префикс \Мd\m, после которого указывается
номер года и, через дефис, номер месяца (незначащие нули не отображаются). Имя 
элемента второго уровня должно иметь префикс \Мid\m, после которого указывается
код клиента. Атрибут \Мtotal-time\m должен содержать суммарную продолжительность
занятий (в минутах) всех клиентов в данном месяце, атрибут \Мclient-count\m \= 
количество клиентов, занимавшихся в этом месяце. Атрибут \Мtime\m для элементов 
второго уровня должен содержать продолжительность занятий (в минутах) клиента 
с указанным кодом в данном месяце. Элементы первого уровня должны быть 
отсортированы по возрастанию номера года, а для одинаковых номеров года \= 
по возрастанию номера месяца; их дочерние элементы должны быть отсортированы 
по возрастанию кодов клиентов.
");
            // Both documents are written to this one file name in turn, so ResultFileT is called
            // before xd overwrites the file.
            string name = RandomFileName(5) + ".tst";
            XNamespace xs = RandomNamespace();
            XDocument xd, xr;
            // n is chosen once, outside the loop, so every retry generates the same number of
            // records and keeps the same file name and namespace.
            int n = RandomNN(5, 15, 30, 50);

            do
            {
                // New records are drawn on each pass, so the loop can end only when a fresh set
                // yields at least one date with three or more records.
                var records = MakeFitness(n);
                // Source layout: GroupBy keeps the order in which each id first appears in
                // records, so client elements follow that order rather than being sorted. Date and
                // time are written in XML form, so a TimeSpan of 5 h 13 min becomes "PT5H13M".
                xd = NewDoc(
                    new XElement(xs + "fitness", from e in records
                                                 group e by e.id into g
                          select new XElement(xs + "client", new XAttribute("id", g.Key),
                                 from e in g
                                 select new XElement(xs + "info",
                                        new XAttribute("date", e.date),
                                        new XAttribute("time", e.time)))));

                // Groups on the whole date value, so each month forms one group only if MakeFitness
                // stores dates at a single fixed day of the month; the element name uses just year
                // and month.
                xr = NewDoc(
                     new XElement(xs + "fitness", from e in (from e in records
                                 group e by e.date into g
                                 select new
                                 {
                                     // Key is the full DateTime, so OrderBy on it sorts by year
                                     // and then month. For example, 2000-05 comes before 2000-11,
                                     // which comes before 2001-02.
                                     Key = g.Key,
                                     total = (from e1 in g select e1.time.TotalMinutes).Sum(),
                                     count = g.Count(),
                                     ee = g
                                 }).Where(e => e.count >= 3).OrderBy(e => e.Key)
                                 select
                          new XElement(xs + ("d" + e.Key.Year + "-" + e.Key.Month),
                          new XAttribute("total-time", e.total),
                          new XAttribute("client-count", e.count),
                          from e1 in e.ee.OrderBy(e1 => e1.id)
                          select new XElement(xs + ("id" + e1.id), new XAttribute("time", e1.time.TotalMinutes)))));
            } while (xr.Root.Elements().Count() == 0);

            DataS("Имя XML-документа: ", name);
            // xr.Root.Elements() is non-empty here because the loop condition rejected every empty
            // result.
            xr.Save(name);
            ResultFileT(name, 1);
            xd.Save(name);
            DataFileT(name, 2);
        }

        /// <summary>
        /// Gives every year that has records one element with exactly twelve month children. Months
        /// without visits get zeros.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        private static void LinqXml67() // Анонимные типы и методы GroupJoin, Range
        {
            CreateTask(topic6);
            TaskText(@"
Дан XML-документ с информацией о клиентах фитнес-центра. 
Образец элемента первого уровня (смысл данных тот же, что и в \6):
\(\М<client id=""10"" time=""PT5H13M"">  \m\|
\М~~<year>2000</year>              \m\|
\М~~<month>5</month>               \m\|
\М</client>                        \m\)
Преобразовать документ, сгруппировав данные по годам и месяцам и изменив
элементы первого уровня следующим образом:
\(\М<y2000>                                    \m\|
\М~~<m1 total-time=""0"" client-count=""0"" />  \m\|
\М~~...                                      \m\|
\М~~<m5 total-time=""956"" client-count=""3"" />\m\|
\М~~...                                      \m\|
\М</y2000>                                   \m\)
Имя элемента первого уровня должно иметь префикс \Мy\m, после которого указывается
номер года; имя элемента второго уровня должно иметь префикс \Мm\m, после которого 
указывается номер месяца. Атрибут \Мtotal-time\m должен содержать суммарную 
продолжительность занятий (в минутах) всех клиентов в данном месяце, атрибут 
\Мclient-count\m \= количество клиентов, занимавшихся в этом месяце. Каждый элемент 
первого уровня должен содержать элементы второго уровня, соответствующие всем 
месяцам года; если в каком-либо месяце занятия не проводились, то атрибуты 
для этого месяца должны иметь нулевые значения. Элементы первого уровня должны 
быть отсортированы по возрастанию номера года, их дочерние элементы \= 
по возрастанию номера месяца.
\P\SУказание\s. Для эффективного формирования последовательностей, связанных 
со всеми месяцами, использовать вспомогательную последовательность
Enumerable.Range(1,\,12) и метод GroupJoin.
");
            string name = RandomFileName(5) + ".tst";
            XNamespace xs = RandomNamespace();
            var records = MakeFitness(RandomNN(5, 15, 30, 50));
            // Source layout: one client element per record, in generation order, with year and
            // month split into child elements and the duration kept as a time attribute.
            XDocument xd = NewDoc(new XElement(xs + "fitness",
                from e in records
                select new XElement(xs + "client", new XAttribute("id", e.id),
                     new XAttribute("time", e.time), new XElement(xs + "year", e.date.Year),
                     new XElement(xs + "month", e.date.Month))));

            // Only years that occur in records get a y-element, because the outer grouping runs
            // over the records themselves. Years are sorted ascending by their integer key.
            XDocument xr = NewDoc(new XElement(xs + "fitness",
                 from e in (from e in records
                            group e by e.date.Year into g
                            orderby g.Key
                            select g)
                 select new XElement(xs + ("y" + e.Key), from e1 in (from k1 in Enumerable.Range(1, 12)
                                                                    join k2 in e on k1
                                                                                    equals k2.date.Month
                                                                    into ee2
                                                                    select new
                                                                    {
                                                                        // The join runs from Enumerable.Range(1, 12), so
                                                                        // each month 1 to 12 yields one item even when ee2
                                                                        // is empty. Sum over an empty sequence gives 0 and
                                                                        // Count gives 0. For example, a year with visits of
                                                                        // 313, 200 and 443 minutes only in May produces m5
                                                                        // with total-time 956 and client-count 3; m1 to m4
                                                                        // and m6 to m12 get 0 and 0.
                                                                        key = k1,
                                                                        total = ee2.Sum(e3 => e3.time.TotalMinutes),
                                                                        count = ee2.Count()
                                                                    })
                                                               select new XElement(xs + ("m" + e1.key),
                                                               new XAttribute("total-time", e1.total),
                                                               new XAttribute("client-count", e1.count)))));
            DataS("Имя XML-документа: ", name);
            xr.Save(name);
            ResultFileT(name, 1);
            xd.Save(name);
            DataFileT(name, 2);
        }

        /// <summary>
        /// Maps each station record one to one and keeps record order. Company and street become
        /// attributes, and brand and price move into a nested info element.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        private static void LinqXml68()
        {
            CreateTask(topic6);
            TaskText(@"
Дан XML-документ с информацией о ценах автозаправочных станций на бензин.
Образец элемента первого уровня:
\(\М<record>                      \m\|
\М~~<company>Leader</company>    \m\|
\М~~<street>Chekhov-St.</street>\m\|
\М~~<brand>92</brand>            \m\|
\М~~<price>2200</price>          \m\|
\М</record>                     \m\)
Здесь \Мstreet\m \= название улицы, \Мcompany\m \= название компании (названия
улиц и компаний не содержат пробелов и являются допустимыми именами XML), 
\Мbrand\m \= марка бензина (числа 92, 95 или 98), \Мprice\m \= цена 1 литра бензина 
в копейках (целое число). Каждая компания имеет не более одной АЗС на каждой 
улице, цены на разных АЗС одной и той же компании могут различаться. 
Преобразовать документ, изменив элементы первого уровня следующим образом:
\(\М<station company=""Leader"" street=""Chekhov-St."">\m\|
\М~~<info>                                      \m\|
\М~~~~<brand>92</brand>                          \m\|
\М~~~~<price>2200</price>                        \m\|
\М~~</info>                                     \m\|
\М</station>                                    \m\)
Порядок следования элементов первого уровня не изменять.
");
            String name = RandomFileName(5) + ".tst";
            XNamespace xs = RandomNamespace();
            var stations = MakeStations(RandomNN(5, 15, 30, 50));
            XDocument xd = NewDoc(new XElement(xs + "stations",
                from e in stations
                select new XElement(xs + "record",
                new XElement(xs + "company", e.company),
                new XElement(xs + "street", e.street),
                new XElement(xs + "brand", e.brand),
                new XElement(xs + "price", e.price))));

            // No sorting or grouping is done here, so the result elements stay in the same order
            // as the source record elements, as the task requires.
            XDocument xr = NewDoc(new XElement(xs + "stations",
                 from e in stations
                 select new XElement(xs + "station",
                 new XAttribute("company", e.company),
                 new XAttribute("street", e.street),
                 new XElement(xs + "info",
                 new XElement(xs + "brand", e.brand),
                 new XElement(xs + "price", e.price)))));
            DataS("Имя XML-документа: ", name);
            xr.Save(name);
            ResultFileT(name, 1);
            xd.Save(name);
            DataFileT(name, 2);
        }

        /// <summary>
        /// Flattens each station into a single empty element named from its brand. Elements are
        /// sorted by brand, then company, then street.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        private static void LinqXml69() // Сортировка с ThenBy
        {
            CreateTask(topic6);
            TaskText(@"
Дан XML-документ с информацией о ценах автозаправочных станций на бензин.
Образец элемента первого уровня (смысл данных тот же, что и в \1):
\(\М<station company=""Leader"">   \m\|
\М~~<info street=""Chekhov-St."">\m\|
\М~~~~<brand>92</brand>        \m\|
\М~~~~<price>2200</price>      \m\|
\М~~</info>                   \m\|
\М</station>                  \m\)
Преобразовать документ, изменив элементы первого уровня следующим образом:
\(\М<b92 company=""Leader"" street=""Chekhov-St."" price=""2200"" />\m\)
Имя элемента должно иметь префикс \Мb\m, после которого указывается марка
бензина. Элементы представляются комбинированными тегами и должны быть 
отсортированы по возрастанию марок бензина, для одинаковых марок \= 
в алфавитном порядке названий компании, а для одинаковых компаний \= 
в алфавитном порядке названий улиц.
");
            String name = RandomFileName(5) + ".tst";
            XNamespace xs = RandomNamespace();
            XDocument xr, xd;
            // n is fixed before the loop, and only the station data is regenerated on each pass.
            int n = RandomNN(5, 15, 30, 50);
            do
            {
                var stations = MakeStations(n);
                // Source layout: company as an attribute of station, street as an attribute of
                // info, and brand and price as child elements of info.
                xd = NewDoc(new XElement(xs + "stations",
                     from e in stations
                     select new XElement(xs + "station",
                                         new XAttribute("company", e.company),
                                         new XElement(xs + "info",
                                         new XAttribute("street", e.street),
                                         new XElement(xs + "brand", e.brand),
                                         new XElement(xs + "price", e.price)))));

                // OrderBy followed by ThenBy applies the keys in priority order: company is
                // compared only when brands are equal, and street only when companies are also
                // equal. The element name joins the prefix and the brand, for example "b" + 92
                // gives b92.
                xr = NewDoc(new XElement(xs + "stations",
                     from e in stations.OrderBy(e => e.brand).ThenBy(e => e.company).ThenBy(e => e.street)
                     select new XElement(xs + ("b" + e.brand),
                                         new XAttribute("company", e.company),
                                         new XAttribute("street", e.street),
                                         new XAttribute("price", e.price))));
            } while (LongDoc(xd) || LongDoc(xr));

            DataS("Имя XML-документа: ", name);
            xr.Save(name);
            ResultFileT(name, 1);
            xd.Save(name);
            DataFileT(name, 2);
        }

        /// <summary>
        /// Builds a three-level nesting of company, then brand, then price. Companies are sorted
        /// ascending, brands descending and streets ascending.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        private static void LinqXml70() // Группировка данных по методу GroupBy
        {
            CreateTask(topic6);
            TaskText(@"
Дан XML-документ с информацией о ценах автозаправочных станций на бензин.
Образец элемента первого уровня (смысл данных тот же, что и в \2):
\(\М<station brand=""98"" price=""2850"">\m\|
\М~~<company>Leader</company>     \m\|
\М~~<street>Aviators-St.</street> \m\|
\М</station>                       \m\)
\ Преобразовать документ, выполнив группировку данных по названиям компаний, 
а в пределах каждой компании \= по маркам бензина. Изменить элементы 
первого уровня следующим образом:
\(\М<company name=""Leader"">                       \m\|
\М~~<brand value=""98"">                         \m\|
\М~~~~<price street=""Aviators-St."">2850</price>\m\|
\М~~~~...                                      \m\|
\М~~</brand>                                   \m\|
\М~~...                                        \m\|
\М</company>                                   \m\)
Элементы первого уровня должны быть отсортированы в алфавитном порядке
названий компаний, а их дочерние элементы \= по убыванию марок бензина. 
Элементы третьего уровня, имеющие общего родителя, должны быть 
отсортированы в алфавитном порядке названий улиц.
");
            string name = RandomFileName(5) + ".tst";
            XNamespace xs = RandomNamespace();
            var stations = MakeStations(RandomNN(5, 15, 30, 50));
            // Source layout: brand and price as attributes of station, with company and street as
            // child elements.
            XDocument xd = NewDoc(new XElement(xs + "stations",
                from e in stations
                select new XElement(xs + "station",
                                    new XAttribute("brand", e.brand),
                                    new XAttribute("price", e.price),
                                    new XElement(xs + "company", e.company),
                                    new XElement(xs + "street", e.street))));

            // The brand grouping runs inside each company group, so a brand appears only under
            // companies that sell it. Descending order puts, for example, brand 98 before 95 and
            // 92. Each price element holds the price as text and the street as an attribute,
            // sorted by street within its brand.
            XDocument xr = NewDoc(new XElement(xs + "stations",
                from eComp in (from e in stations group e by e.company into g orderby g.Key select g)
                select new XElement(xs + "company", new XAttribute("name", eComp.Key),
                    from eBrand in (from eBrand in eComp group eBrand by eBrand.brand into g orderby g.Key descending select g)
                    select new XElement(xs + "brand", new XAttribute("value", eBrand.Key),
                        from ePrice in eBrand orderby ePrice.street select new XElement(xs + "price", new XAttribute("street", ePrice.street), ePrice.price)))));

            DataS("Имя XML-документа: ", name);
            // As in the other tasks, the result is saved and registered first, and the source
            // document then replaces it in the same file.
            xr.Save(name);
            ResultFileT(name, 1);
            xd.Save(name);
            DataFileT(name, 2);
        }

    } // Конец класса PT4LinqXml, производного от TaskMaker
}
