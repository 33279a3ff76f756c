/*
 * Builds five LINQ to XML exercises on gas-station price data. Each method registers a task and
 * generates random station records. From that one record list it derives both a source document
 * and the expected transformed document. The expected answer is written to a randomly named file
 * and registered as the result. The source document then overwrites that same file and is
 * registered as input. Three methods regenerate the records in a loop until a condition on the
 * generated documents holds, keeping the record count chosen before the loop.
 */
using PT4;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Xml.Linq;

namespace PT4LinqXml
{
    public partial class PT4LinqXml : TaskMaker
    {

        /// <summary>
        /// Task 71: the source has one station element per record with a nested info child; the
        /// answer regroups the same records into brand, then price, then info elements that carry
        /// street and company.
        /// </summary>
        [SecuritySafeCritical]
        static private void LinqXml71()
        {
            CreateTask(topic6);
            TaskText
(
@"
Дан XML-документ с информацией о ценах автозаправочных станций на бензин.
Образец элемента первого уровня (смысл данных тот же, что и в \3):
\(\M<station street=""Aviators-St."" company=""Leader"">\m\|
\M~~<info brand=""98"" price=""2850"" />               \m\|
\M</station>                                       \m\)
\ Преобразовать документ, выполнив группировку данных по маркам бензина, 
а в пределах каждой марки \= по ценам 1 литра бензина. Изменить элементы 
первого уровня следующим образом:
\(\M<b98>                                             \m\|
\M~~<p2850>                                         \m\|
\M~~~~<info street=""Aviators-St."" company=""Leader"" />\m\|
\M~~~~...                                           \m\|
\M~~</p2850>                                        \m\|
\M~~...                                             \m\|
\M</b98>                                            \m\)
Имя элемента первого уровня должно иметь префикс \Mb\m, после которого указывается
марка бензина; имя элемента второго уровня должно иметь префикс \Mp\m, после 
которого указывается цена 1 литра бензина. Элементы первого уровня должны 
быть отсортированы по убыванию марок бензина, а их дочерние элементы \= 
по убыванию цен. Элементы третьего уровня, имеющие общего родителя, 
должны быть отсортированы в алфавитном порядке названий улиц, 
а для одинаковых улиц \= в алфавитном порядке названий компаний.
"
);

            // The answer and the source are both saved under this one file name, so the order of
            // the Save and registration calls further down matters.
            string fn = RandomFileName(5) + ".tst";
            // Every element name in both documents is qualified with this namespace, so the
            // expected answer differs from the source only in structure, not in namespace.
            XNamespace p = RandomNamespace();
            // Record count is drawn by RandomNN from the given bounds; MakeStations produces the station
            // records that both documents are built from.
            List<StationRecord> R = MakeStations(RandomNN(5,15,30,50));
            // The source keeps the order of the generated record list; no sorting is applied here.
            XDocument doc = NewDoc(new XElement(p+"stations",
                from r in R select new XElement(p+"station",
                    new XAttribute("street",r.street),
                    new XAttribute("company",r.company),
                    new XElement(p+"info",
                        new XAttribute("brand",r.brand),
                        new XAttribute("price",r.price)))));
            // Numeric brand and price keys are concatenated into element names, so brand 98 with
            // price 2850 yields b98 containing p2850. Both of those levels sort numerically
            // descending, while info elements sort by street and then by company as strings.
            XDocument ans = NewDoc(new XElement(p + "stations",

                                    from r in R group r by r.brand into r1 
                                    orderby r1.Key descending select new XElement(p + ("b" + r1.Key),
                                        from r2 in r1 group r2 by r2.price into r21 
                                        orderby r21.Key descending select new XElement(p + ("p" + r21.Key), 
                                            from r3 in r21 orderby r3.street, r3.company
                                            select new XElement(p + "info", 
                                            new XAttribute("street", r3.street), 
                                            new XAttribute("company", r3.company))))));
            // Each registration call comes right after the Save that put its own document into the
            // shared file: first the answer, then the source.
            DataS("Имя XML-документа: ",fn,0,1);
            ans.Save(fn);
            ResultFileT(fn,1,5);
            doc.Save(fn);
            DataFileT(fn,2,5);

        }

        /// <summary>
        /// Task 72: the source groups records by company, using the company name as the element
        /// name with price children; the answer regroups by street and brand and keeps only the
        /// cheapest offers.
        /// </summary>
        [SecuritySafeCritical]
        static private void LinqXml72()
        {
            CreateTask(topic6);
            TaskText
(
@"
Дан XML-документ с информацией о ценах автозаправочных станций на бензин.
Образец элемента первого уровня (смысл данных тот же, что и в \4,
данные сгруппированы по названиям компаний; названия компаний указываются
в качестве имен элементов первого уровня):
\(\M<Leader>                                             \m\|
\M~~<price street=""Chekhov-St."" brand=""92"">2200</price>\m\|
\M~~...                                               \m\|
\M</Leader>                                            \m\)
\ Преобразовать документ, выполнив группировку данных по названиям улиц,
а в пределах каждой улицы \= по маркам бензина. Изменить элементы 
первого уровня следующим образом:
\(\M<Chekhov-St.>                                       \m\|
\M~~<b92>                                             \m\|
\M~~~~<min-price company=""Premier-oil"">2050</min-price>\m\|
\M~~~~...                                             \m\|
\M~~</b92>                                            \m\|
\M~~...                                               \m\|
\M</Chekhov-St.>                                      \m\)
Имя элемента первого уровня совпадает с названием улицы, имя элемента второго 
уровня должно иметь префикс \Mb\m, после которого указывается марка бензина. 
Значение элемента третьего уровня равно минимальной цене бензина данной 
марки на данной улице, его атрибут \Mcompany\m содержит название компании, на АЗС 
которой предлагается минимальная цена. Элементы первого уровня должны быть 
отсортированы в алфавитном порядке названий улиц, а их дочерние элементы \= 
по возрастанию марок бензина. Если имеется несколько элементов третьего 
уровня, имеющих общего родителя (это означает, что на одной улице имеется 
несколько АЗС, на которых бензин данной марки имеет минимальную цену), то эти 
элементы должны быть отсортированы в алфавитном порядке названий компаний.
"
);

            string fn = RandomFileName(5) + ".tst";
            XNamespace p = RandomNamespace();
            List<StationRecord> R = MakeStations(RandomNN(5, 15, 30, 50));
            // Company groups keep first-appearance order from the record list, and prices are
            // element values rather than attributes.
            XDocument doc = NewDoc(new XElement(p + "stations",
                from r in R group r by r.company into r1
                select new XElement(p+r1.Key, from r2 in r1 select new XElement(p+"price",
                    new XAttribute("street", r2.street),
                    new XAttribute("brand", r2.brand),
                    r2.price))));
            // For each street and brand, min is the lowest price in that group, and every record
            // equal to it is kept. Ties therefore yield several min-price elements sorted by
            // company; for example, prices 2050, 2050 and 2200 give two elements holding 2050.
            // Streets sort alphabetically and brands ascending.
            XDocument ans = NewDoc(new XElement(p + "stations",

                                    from r in R group r by r.street into g orderby g.Key
                                    select new XElement(p + g.Key, 
                                        from r1 in g group r1 by r1.brand into g1 orderby g1.Key
                                        let min = g1.Min(e => e.price)
                                        select new XElement(p + ("b" + g1.Key),
                                            from r2 in g1 where r2.price == min orderby r2.company
                                            select new XElement(p + "min-price",
                                                new XAttribute("company", r2.company), r2.price)))));
            DataS("Имя XML-документа: ", fn, 0, 1);
            ans.Save(fn);
            ResultFileT(fn, 1, 5);
            doc.Save(fn);
            DataFileT(fn, 2, 5);
        }

        /// <summary>
        /// Task 73: source elements are named by street and hold one company element per record;
        /// the answer keeps only company-street pairs that have more than one record.
        /// </summary>
        [SecuritySafeCritical]
        static private void LinqXml73()
        {
            CreateTask(topic6);
            TaskText
(
@"
Дан XML-документ с информацией о ценах автозаправочных станций на бензин.
Образец элемента первого уровня (смысл данных тот же, что и в \5,
данные сгруппированы по названиям улиц; названия улиц указываются в качестве 
имен элементов первого уровня):
\(\M<Chekhov-St.>           \m\|
\M~~<company name=""Leader"">\m\|
\M~~~~<brand>92</brand>   \m\|
\M~~~~<price>2200</price> \m\|
\M~~</company>            \m\|
\M~~...                   \m\|
\M</Chekhov-St.>          \m\)
Преобразовать документ, сгруппировав данные по названиям компаний и названиям
улиц и оставив сведения только о тех АЗС, на которых предлагаются не менее 
двух марок бензина. Изменить элементы первого уровня следующим образом:
\(\M<Leader\_Chekhov-St. brand-count=""2"">\m\|
\M~~<b92 price=""2200"" />               \m\|
\M~~<b95 price=""2450"" />               \m\|
\M</Leader\_Chekhov-St.>                \m\)
Имя элемента первого уровня содержит название компании, после которого 
следует символ подчеркивания и название улицы; имя элемента второго уровня 
должно иметь префикс \Mb\m, после которого указывается марка бензина. Атрибут 
\Mbrand-count\m должен содержать количество марок бензина, предлагаемых 
на данной АЗС. Элементы первого уровня должны быть отсортированы в алфавитном 
порядке названий компаний, а для одинаковых названий компаний \= в алфавитном 
порядке названий улиц; их дочерние элементы должны быть отсортированы 
по возрастанию марок бензина. 
"
);

            string fn = RandomFileName(5) + ".tst";
            XNamespace p = RandomNamespace();
            XDocument doc;
            XDocument ans;
            // The record count is fixed before the loop, so each retry regenerates the same number
            // of records.
            int nn = RandomNN(5, 15, 30, 50);
            // Generation repeats until at least one station passes the more-than-one-record
            // filter, so the expected answer never has an empty root.
            do
            {
                List<StationRecord> R = MakeStations(nn);                   
                doc = NewDoc(new XElement(p + "stations",
                    from r in R group r by r.street into r1 select new XElement(
                        p + r1.Key,
                        from r2 in r1 select new XElement(
                            p + "company",
                            new XAttribute("name", r2.company),
                            new XElement(p + "brand", r2.brand),
                            new XElement(p + "price", r2.price)))));
                // Records are grouped by the combined key company_street, which is also the
                // element name. Count() > 1 keeps stations with at least two records, and
                // brand-count is that record count. Sorting is by the combined string. Brand
                // children sort ascending, so a station with brands 95 and 92 yields brand-count 2
                // with b92 before b95.
                ans = NewDoc(new XElement(p + "stations",

                                        from r in R
                                        group r by r.company + "_" + r.street into g
                                        where g.Count() > 1
                                        orderby g.Key
                                        select new XElement(
                                    p + g.Key,
                                    new XAttribute("brand-count", g.Count()),
                                    from r in g orderby r.brand
                                    select new XElement(p + ("b" + r.brand), new XAttribute("price", r.price)))));
            } while (ans.Root.Elements().Count() == 0);
            DataS("Имя XML-документа: ", fn, 0, 1);
            ans.Save(fn);
            ResultFileT(fn, 1, 5);
            doc.Save(fn);
            DataFileT(fn, 2, 5);
        }

        /// <summary>
        /// Task 74: source elements are named brand plus a number, with street and company joined
        /// in the station attribute; the answer builds, for every company, a full grid of streets
        /// by brands.
        /// </summary>
        [SecuritySafeCritical]
        static private void LinqXml74()
        {
            CreateTask(topic6);
            TaskText
(
@"
Дан XML-документ с информацией о ценах автозаправочных станций на бензин.
Образец элемента первого уровня (смысл данных тот же, что и в \6,
марки бензина, снабженные префиксом \Mbrand\m, указываются в качестве имен 
элементов первого уровня; атрибут \Mstation\m содержит названия улицы
и компании, разделенные символом подчеркивания):
\(\M<brand92 station=""Chekhov-St.\_Leader"" price=""2200"" /> \m\)
Преобразовать документ, сгруппировав данные по названиям компаний
и изменив элементы первого уровня следующим образом:
\(\M<Leader>                                                   \m\|
\M~~<Sadovaya-St. brand92=""0"" brand95=""0"" brand98=""0"" />     \m\|
\M~~<Chekhov-St. brand92=""2200"" brand95=""2450"" brand98=""0"" />\m\|
\M~~...                                                     \m\|
\M</Leader>                                                  \m\)
Имя элемента первого уровня совпадает с названием компании, имя элемента
второго уровня совпадает с названием улицы. Атрибуты элементов второго
уровня имеют префикс \Mbrand\m, после которого указывается марка бензина;
их значением является цена 1 литра бензина указанной марки или число 0,
если на данной АЗС бензин указанной марки не предлагается. Для каждой компании
должна выводиться информация по каждой улице, имеющейся в исходном документе,
даже если на этой улице отсутствует АЗС данной компании (в этом случае 
значения всех атрибутов \Mbrand\m должны быть равны 0). Элементы первого 
уровня должны быть отсортированы в алфавитном порядке названий компаний, 
а их дочерние элементы \= в алфавитном порядке названий улиц.
"
);

            string fn = RandomFileName(5) + ".tst";
            XNamespace p = RandomNamespace();
            XDocument doc;
            XDocument ans;
            int nn = RandomNN(5, 15, 30, 50);
            // The loop exits once the answer root has a child, which holds whenever at least one
            // record exists, since each company group produces an element.
            do
            {
                List<StationRecord> R = MakeStations(nn);
                // st1 holds every distinct street in the records, sorted, and is shared by all
                // companies, so each company lists every street even where it has no station.
                var st=from r in R select r.street;
                var st1 = st.Distinct().OrderBy(e => e);
                // Range(0,3) gives 0, 1, 2, so brand is the sequence 92, 95, 98, which fixes both
                // the set of attributes and their order.
                var brand=from br in Enumerable.Range(0,3) select 92+br*3;
                doc = NewDoc(new XElement(p + "stations",
                    from r in R select new XElement(p+("brand"+r.brand),
                        new XAttribute("station",r.street+"_"+r.company),
                        new XAttribute("price",r.price))));   
                // The group join gives gg1, the company's records on street r, which is empty when
                // the company has no station there. FirstOrDefault over the matching prices then
                // returns 0, producing the zero attributes. If several records matched one brand,
                // only the first price would be taken.
                ans = NewDoc(new XElement(p + "stations",

                                        from r in R
                                        group r by r.company into g
                                        orderby g.Key
                                        select new XElement(
                                    p + g.Key,
                                    from r in st1
                                    join gg in g on r equals gg.street into gg1
                                    select new XElement(p + r,
                                        from br in brand
                                        select new XAttribute("brand" + br,
                                            gg1.Where(e => e.brand == br).Select(e => e.price).FirstOrDefault()))
                                    )));
            } while (ans.Root.Elements().Count() == 0);
            DataS("Имя XML-документа: ", fn, 0, 1);
            ans.Save(fn);
            ResultFileT(fn, 1, 5);
            doc.Save(fn);
            DataFileT(fn, 2, 5);
        }

        /// <summary>
        /// Task 75: source elements are named company_street with brand and price children; the
        /// answer gives each street a fixed set of brand elements with station counts and average
        /// prices.
        /// </summary>
        [SecuritySafeCritical]
        static private void LinqXml75()
        {
            CreateTask(topic6);
            TaskText
(
@"
Дан XML-документ с информацией о ценах автозаправочных станций на бензин.
Образец элемента первого уровня (смысл данных тот же, что и в \7,
названия компании и улицы, разделенные символом подчеркивания, 
указываются в качестве имен элементов первого уровня):
\(\M<Leader\_Chekhov-St.> \m\|
\M~~<brand>92</brand>  \m\|
\M~~<price>2200</price>\m\|
\M</Leader\_Chekhov-St.>\m\)
Преобразовать документ, сгруппировав данные по названиям улиц и изменив
элементы первого уровня следующим образом:
\(\M<Chekhov-St.>                              \m\|
\M~~<brand98 station-count=""0"">0</brand98>   \m\|
\M~~<brand95 station-count=""0"">0</brand95>   \m\|
\M~~<brand92 station-count=""3"">2255</brand92>\m\|
\M</Chekhov-St.>                             \m\)
Имя элемента первого уровня совпадает с названием улицы, имя элемента 
второго уровня имеет префикс \Mbrand\m, после которого указывается марка бензина. 
Атрибут \Mstation-count\m равен количеству АЗС, расположенных на данной улице
и предлагающих бензин данной марки; значением элемента второго уровня является
средняя цена 1 литра бензина данной марки по всем АЗС, расположенным на данной
улице. Средняя цена находится по следующей формуле: \<\Iсуммарная цена по всем\i 
\Iстанциям\i\>/\<\Iчисло станций\i\>, где операция \</\> обозначает целочисленное деление. 
Если на данной улице отсутствуют АЗС, предлагающие бензин данной марки, 
то значение соответствующего элемента второго уровня и значение его атрибута 
\Mstation-count\m должны быть равны 0. Элементы первого уровня должны быть 
отсортированы в алфавитном порядке названий улиц, а их дочерние элементы \= 
по убыванию марок бензина.
"
);

            string fn = RandomFileName(5) + ".tst";
            XNamespace p = RandomNamespace();
            XDocument doc, ans;
            int nn = RandomNN(5, 15, 30, 50);
            // Records are regenerated with the same count until LongDoc returns false for both the
            // source and the answer.
            do
            {
                List<StationRecord> R = MakeStations(nn);                
                // Range(0,3) yields 98, 95, 92, so brand children come out in descending order
                // without an orderby.
                var brands = from br in Enumerable.Range(0, 3) select 98 - br * 3;
                // p + r.company is an XName; adding a string concatenates its string form, and the
                // resulting expanded-name string converts back to an XName in namespace p with the
                // local name company_street.
                doc = NewDoc(new XElement(p + "stations",
                    from r in R select new XElement(p + r.company + "_" + r.street,
                        new XElement(p + "brand", r.brand),
                        new XElement(p + "price", r.price))));
                // Joining the fixed brand list to each street's records gives a brand with no
                // records a count of 0. The conditional then skips the division and sets the price
                // to 0. Otherwise the average uses integer division; for example, 2200, 2250 and
                // 2315 sum to 6765, and 6765/3 gives 2255.
                ans = NewDoc(new XElement(p + "stations",

                                        from r in R group r by r.street into g orderby g.Key
                                        select new XElement(p + g.Key,
                                            from br in brands join gg in g on br equals gg.brand into gg1
                                            let count=gg1.Count()
                                            let price=count>0 ? gg1.Sum(e=>e.price)/count : 0
                                            select new XElement(
                                                p + ("brand" + br), new XAttribute(
                                        "station-count", count), price))));
            } while (LongDoc(doc) || LongDoc(ans));
            DataS("Имя XML-документа: ", fn, 0, 1);
            ans.Save(fn);
            ResultFileT(fn, 1, 5);
            doc.Save(fn);
            DataFileT(fn, 2, 5);
        }

        
    }
}
