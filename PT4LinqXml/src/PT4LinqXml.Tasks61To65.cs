/*
 * Generates random record lists and builds the fitness-centre tasks 61 to 65 of the LINQ to XML
 * task set. Helper methods create lists of station, debtor and mark records and choose record
 * counts for each test run. Each task method builds one list of fitness records and renders it
 * with LINQ to XML queries twice, under one random namespace: once as the source document and once
 * as the expected transformed document. Both documents are then saved in turn to one random file
 * name, the expected result first, and that name is passed to the framework after each save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PT4;
using System.Xml.Linq;
using System.Security;

namespace PT4LinqXml {
    public partial class PT4LinqXml : TaskMaker {
        /// <summary>
        /// Picks 4 to 6 streets and 6 to 10 companies, then passes every street-company-brand
        /// combination to MakeDiff with the requested count n. In this combination the brand varies
        /// fastest and the street slowest.
        /// </summary>
        [SecuritySafeCritical]
            static List<StationRecord> MakeStations(int n) {
            List<string> f1 = MakeDiff(street, RandomN(4, 6)),
                f2 = MakeDiff(company, RandomN(6, 10));
            return MakeDiff(from e1 in f1 from e2 in f2 from e3 in brand select new StationRecord(e1, e2, e3), n);
            }
        [SecuritySafeCritical]
            static List<DebtorRecord> MakeDebtors(int n) {
            // The first pool takes 4 to 6 values from 1..200 and the second takes 30 to 60 values
            // from 1..144. flat_house receives the second-pool value as its first argument.
            List<int> f1 = MakeDiff(Enumerable.Range(1, 200), RandomN(4, 6)),
                f2 = MakeDiff(Enumerable.Range(1, 144), RandomN(30, 60));
            List<flat_house> a = MakeDiff(from e1 in f1 from e2 in f2 select new flat_house(e2, e1), n);
            // Names are matched to the combinations by position, so name must have at least as
            // many entries as a. RandomFam is asked for n names.
            List<string> name = RandomFam(n);
            return a.Select((e, i) => new DebtorRecord(name[i], e)).ToList();
            }
        [SecuritySafeCritical]
            static List<MarkRecord> MakeMarks(int n) {
            // Enumerable.Range(7, 5) yields 7 through 11, and 3 or 4 of these values are kept.
            List<int> f1 = MakeDiff(Enumerable.Range(7, 5), RandomN(3, 4));
            List<string> f2 = MakeDiff(subject, RandomN(3, 4)),
                f_name = RandomFam(RandomN(5, 20));
            // Each of the 5 to 20 names is tied to one randomly chosen value from f1, so all
            // records for that name share that value.
            List<class_name> f1_f_name = (from e in f_name select new class_name(f1[RandomN(0, f1.Count - 1)], e)).ToList();
            List<MarkRecord> res = new List<MarkRecord>(n);
            int l1 = 0;
            // Fills res in passes over the current name l1, giving each subject 0 to 3 records. k
            // is advanced only inside the loops, after each add, which is why the for header has
            // no increment clause. This stops the fill at exactly n records.
            for(int k = 0; k < n; ) {
                for(int i = 0; i < f2.Count; i++) {
                    for(int j = 0, j_max = RandomN(0, 3); j < j_max; j++) {
                        res.Add(new MarkRecord(f1_f_name[l1], f2[i]));
                        // This break leaves only the j loop. The check below then leaves the
                        // subject loop, and the outer condition k < n ends the fill.
                        if(++k == n) break;
                        }
                    if(k == n) break;
                    }
                // Names are reused in a cycle. With 5 names, l1 returns to 0 after name 4, so a
                // name can receive a second set of records.
                if(++l1 == f_name.Count) l1 = 0;
                }
            // Makes n swaps between two random positions, which breaks up the name-by-subject
            // order left by the fill. A step where i equals j changes nothing, and with n = 0 both
            // loops are skipped and an empty list is returned.
            for(int k = 0; k < n; k++) {
                int i = RandomN(0, n - 1), j = RandomN(0, n - 1);
                MarkRecord temp = res[i];
                res[i] = res[j];
                res[j] = temp;
                }
            return res;
            }
        [SecuritySafeCritical]
            static int RandomNN(int n1min, int n1max, int n2min, int n2max) {
            switch(TaskMaker.CurrentTest()) {
                case 1:
                return RandomN(n1min, n1max);
                case 2:
                return RandomN(n2min, n2max);
                default:
                return RandomN(1, 2) == 1 ? RandomN(n1min, n1max) : RandomN(n2min, n2max);
                }
            }
        /// <summary>
        /// Wraps a root element in a document whose declaration has EncodingPage as its encoding,
        /// with version and standalone passed as null.
        /// </summary>
        [SecuritySafeCritical]
            static XDocument NewDoc(XElement e) { return new XDocument(new XDeclaration(null, EncodingPage, null), e); }
        [SecuritySafeCritical] static void LinqXml61() {
            CreateTask(topic6);
            TaskText(@"
Дан XML-документ с информацией о клиентах фитнес-центра. 
Образец элемента первого уровня:
\(\M<record>                          \m\|
\M~~<id>10</id>                     \m\|
\M~~<date>2000-05-01T00:00:00</date>\m\|
\M~~<time>PT5H13M</time>            \m\|
\M</record>                         \m\)
Здесь \Mid\m \= код клиента (целое число), \Mdate\m \= дата с информацией о годе 
и месяце, \Mtime\m \= продолжительность занятий (в часах и минутах) данного
клиента в течение указанного месяца. Преобразовать документ, изменив
элементы первого уровня следующим образом:
\(\M<time id=""10"" year=""2000"" month=""5"">PT5H13M</time>\m\)
Порядок следования элементов первого уровня не изменять.
");
        string outfile = RandomFileName(5) + ".tst";
        XNamespace xn = RandomNamespace();
        List<FitnessRecord> list = MakeFitness(RandomNN(5, 15, 30, 50));
        // Elements take the namespace xn. DateTime content for 1 May 2000 is written as
        // 2000-05-01T00:00:00, and a TimeSpan of 5 h 13 min is written as PT5H13M.
        XDocument xd = NewDoc(new XElement(xn + "fitness", from e in list select new XElement(xn + "record",
            new XElement(xn + "id", e.id), new XElement(xn + "date", e.date), new XElement(xn + "time", e.time)
            )));
        // The result keeps list order, matching the source. Attributes are created without a
        // namespace, and Year and Month are plain integers, so May gives month="5".
        XDocument xr = NewDoc(new XElement(xn + "fitness", from e in list select
            new XElement(xn + "time",
                new XAttribute("id", e.id), new XAttribute("year", e.date.Year), new XAttribute("month", e.date.Month),
                e.time
                )
            ));
        // Both saves write to outfile: xr is saved before ResultFileT, and xd then overwrites the
        // same name before DataFileT. Each call therefore follows the save of the document it is
        // paired with.
        DataS("Имя XML-документа: ", outfile, 0, 1);
        xr.Save(outfile);
        ResultFileT(outfile, 1, 5);
        xd.Save(outfile);
        DataFileT(outfile, 2, 5);
        }
    [SecuritySafeCritical] static void LinqXml62() {
        CreateTask(topic6);
        TaskText(@"
Дан XML-документ с информацией о клиентах фитнес-центра. 
Образец элемента первого уровня (смысл данных тот же, что и в \1):
\(\M<time year=""2000"" month=""5"" id=""10"">PT5H13M</time>\m\)
Преобразовать документ, изменив элементы первого уровня следующим образом:
\(\M<id10 date=""2000-05-01T00:00:00"">313</id10>\m\)
Имя элемента должно иметь префикс \Mid\m, после которого указывается код
клиента; в значении атрибута \Mdate\m день должен быть равен 1, а время
должно быть нулевым. Значение элемента равно продолжительности занятий
клиента в данном месяце, переведенной в минуты. Элементы должны быть 
отсортированы по возрастанию кода клиента, а для одинаковых значений кода \=
по возрастанию даты.
");
        string outfile = RandomFileName(5) + ".tst";
        XNamespace xn = RandomNamespace();
        List<FitnessRecord> list = MakeFitness(RandomNN(5, 15, 30, 50));
        // The source uses the attribute order year, month, id.
        XDocument xd = NewDoc(new XElement(xn + "fitness", from e in list select
            new XElement(xn + "time",
                new XAttribute("year", e.date.Year), new XAttribute("month", e.date.Month), new XAttribute("id", e.id),
                e.time
                )
            ));
        // Sorts by id, then year, then month. Each element name is "id" followed by the code in
        // namespace xn, for example id10. TotalMinutes is a double, so 5 h 13 min gives 313.
        XDocument xr = NewDoc(new XElement(xn + "fitness", from e in list orderby e.id, e.date.Year, e.date.Month select
            new XElement(xn + "id" + e.id.ToString(), new XAttribute("date", e.date), e.time.TotalMinutes)
            ));
        // As in task 61, the result is saved and registered before the source overwrites the same
        // file.
        DataS("Имя XML-документа: ", outfile, 0, 1);
        xr.Save(outfile);
        ResultFileT(outfile, 1, 5);
        xd.Save(outfile);
        DataFileT(outfile, 2, 5);
        }
    [SecuritySafeCritical] static void LinqXml63() {
        CreateTask(topic6);
        TaskText(@"
Дан XML-документ с информацией о клиентах фитнес-центра. 
Образец элемента первого уровня (смысл данных тот же, что и в \2):
\(\M<record date=""2000-05-01T00:00:00"" id=""10"" time=""PT5H13M"" />\m\)
Преобразовать документ, выполнив группировку данных по кодам клиентов
и изменив элементы первого уровня следующим образом:
\(\M<client id=""10"">                            \m\|
\M~~<time year=""2000"" month=""5"">PT5H13M</time>\m\|
\M~~...                                       \m\|
\M</client>                                   \m\)
Элементы первого уровня должны быть отсортированы по возрастанию 
кода клиента, их дочерние элементы \= по возрастанию номера года,
а для одинаковых значений года \= по возрастанию номера месяца.
");
        string outfile = RandomFileName(5) + ".tst";
        XNamespace xn = RandomNamespace();
        List<FitnessRecord> list = MakeFitness(RandomNN(5, 15, 30, 50));
        // All three values become attributes here, and the date and time keep the same text forms
        // as element content.
        XDocument xd = NewDoc(new XElement(xn + "fitness", from e in list select
            new XElement(xn + "record",
                new XAttribute("date", e.date), new XAttribute("id", e.id), new XAttribute("time", e.time)
                )
            ));
        // Groups by id with ascending keys. Inside each client, ordering by the whole DateTime
        // puts records in year order and then month order, so two sort keys are not needed.
        XDocument xr = NewDoc(new XElement(xn + "fitness",
            from e in (from e in list group e by e.id into e orderby e.Key select e) select
            new XElement(xn + "client", new XAttribute("id", e.Key),
                from e1 in (from e1 in e orderby e1.date select e1) select
                new XElement(xn + "time", new XAttribute("year", e1.date.Year), new XAttribute("month", e1.date.Month), e1.time)
                )
            ));
        // Same save order as above: result first, then source.
        DataS("Имя XML-документа: ", outfile, 0, 1);
        xr.Save(outfile);
        ResultFileT(outfile, 1, 5);
        xd.Save(outfile);
        DataFileT(outfile, 2, 5);
        }
    [SecuritySafeCritical] static void LinqXml64() {
        CreateTask(topic6);
        TaskText(@"
Дан XML-документ с информацией о клиентах фитнес-центра. 
Образец элемента первого уровня (смысл данных тот же, что и в \3):
\(\M<client id=""10"">                  \m\|
\M~~<date>2000-05-01T00:00:00</date>\m\|
\M~~<time>PT5H13M</time>            \m\|
\M</client>                         \m\)
Преобразовать документ, сгруппировав данные по годам, а в пределах каждого 
года \= по месяцам. Изменить элементы первого уровня следующим образом:
\(\M<y2000>                          \m\|
\M~~<m5>                           \m\|
\M~~~~<client id=""10"" time=""313"" />\m\|
\M~~~~...                          \m\|
\M~~</m5>                          \m\|
\M~~...                            \m\|
\M</y2000>                         \m\)
Имя элемента первого уровня должно иметь префикс \My\m, после которого указывается
номер года; имя элемента второго уровня должно иметь префикс \Mm\m, после которого
указывается номер месяца. Атрибут \Mtime\m должен содержать продолжительность
занятий в минутах. Элементы первого уровня должны быть отсортированы 
по убыванию номера года, их дочерние элементы \= по возрастанию номера месяца.
Элементы третьего уровня, имеющие общего родителя, должны быть отсортированы
по возрастанию кодов клиентов.
");
        string outfile = RandomFileName(5) + ".tst";
        XNamespace xn = RandomNamespace();
        List<FitnessRecord> list = MakeFitness(RandomNN(5, 15, 30, 50));
        XDocument xd = NewDoc(new XElement(xn + "fitness", from e in list select
            new XElement(xn + "client", new XAttribute("id", e.id),
                new XElement(xn + "date", e.date), new XElement(xn + "time", e.time)
                )
            ));
        // Uses three nested levels: years descending, months ascending within a year, and clients
        // ascending within a month. OrderBy is stable, so records with equal id keep their list
        // order. Names such as y2000 and m5 join a prefix to the group key, all in namespace xn.
        XDocument xr = NewDoc(new XElement(xn + "fitness",
            from e in (from e in list group e by e.date.Year into e orderby e.Key descending select e) select
            new XElement(xn + "y" + e.Key.ToString(),
                from e1 in (from e1 in e group e1 by e1.date.Month into e1 orderby e1.Key select e1) select
                new XElement(xn + "m" + e1.Key.ToString(),
                    from e2 in (from e2 in e1 orderby e2.id select e2) select
                    new XElement(xn + "client",
                        new XAttribute("id", e2.id), new XAttribute("time", e2.time.TotalMinutes)
                        )
                    )
                )
            ));
        // Result first, then source, on the same file name.
        DataS("Имя XML-документа: ", outfile, 0, 1);
        xr.Save(outfile);
        ResultFileT(outfile, 1, 5);
        xd.Save(outfile);
        DataFileT(outfile, 2, 5);
        }
    [SecuritySafeCritical] static void LinqXml65() {
        CreateTask(topic6);
        TaskText(@"
Дан XML-документ с информацией о клиентах фитнес-центра. 
Образец элемента первого уровня (смысл данных тот же, что и в \4,
данные сгруппированы по кодам клиентов; коды клиентов, снабженные
\ префиксом \Mid\m, указываются в качестве имен элементов первого уровня):
\(\M<id10>                              \m\|
\M~~<info>                            \m\|
\M~~~~<date>2000-05-01T00:00:00</date>\m\|
\M~~~~<time>PT5H13M</time>            \m\|
\M~~</info>                           \m\|
\M~~...                               \m\|
\M</id10>                           \m\)
Преобразовать документ, сгруппировав данные по годам и изменив элементы 
первого уровня следующим образом:
\(\M<year value=""2000"">                   \m\|
\M~~<total-time id=""10"">860</total-time>\m\|
\M~~...                                 \m\|
\M</year>                               \m\)
Значение элемента второго уровня должно быть равно общей продолжительности
занятий (в минутах) клиента с указанным кодом в течение указанного года.
Элементы первого уровня должны быть отсортированы по возрастанию номера 
года, их дочерние элементы \= по возрастанию кодов клиентов.
");
        string outfile = RandomFileName(5) + ".tst";
        XNamespace xn = RandomNamespace();
        List<FitnessRecord> list = MakeFitness(RandomNN(5, 15, 30, 50));
        // GroupBy keeps each id in the order of its first appearance in list, and keeps record
        // order within a group. The source is therefore grouped but not sorted.
        XDocument xd = NewDoc(new XElement(xn + "fitness",
            from e in (from e in list group e by e.id) select
            new XElement(xn + "id" + e.Key.ToString(),
                from e1 in e select
                new XElement(xn + "info",
                    new XElement(xn + "date", e1.date), new XElement(xn + "time", e1.time)
                    )
                )
            ));
        // Within each ascending year, records are regrouped by ascending id and their minutes are
        // summed. For example, PT5H13M and PT9H7M for client 10 in 2000 give 313 + 547 = 860. A
        // client with no records in a year gets no total-time element under that year.
        XDocument xr = NewDoc(new XElement(xn + "fitness",
            from e in (from e in list group e by e.date.Year into e orderby e.Key select e) select
            new XElement(xn + "year", new XAttribute("value", e.Key),
                from e1 in (from e1 in e group e1 by e1.id into e1 orderby e1.Key select e1) select
                new XElement(xn + "total-time", new XAttribute("id", e1.Key), e1.Sum(e2 => e2.time.TotalMinutes))
                )
            ));
        // As in the other tasks, the expected result is saved and registered before the source
        // overwrites the file.
        DataS("Имя XML-документа: ", outfile, 0, 1);
        xr.Save(outfile);
        ResultFileT(outfile, 1, 5);
        xd.Save(outfile);
        DataFileT(outfile, 2, 5);
        }
    }
}
