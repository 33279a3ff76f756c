/*
 * Generates four LINQ to XML exercises on pupils' marks. Each method registers a task in topic6
 * with its statement and builds a random list of MarkRecord values with MakeMarks. It then renders
 * that one list twice: once as the source document in a given layout, and once as the expected
 * regrouped document. Both documents are qualified by one random namespace, and both are saved
 * under a single shared file name: result first, then data. LinqXml88 and LinqXml89 rebuild the
 * list in a loop until LongDoc accepts both documents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Xml.Linq;
using PT4;

namespace PT4LinqXml
{
    public partial class PT4LinqXml:TaskMaker
    {
        /// <summary>
        /// LinqXml86 regroups flat per-mark pupil elements into one element per pupil, named after
        /// the pupil, whose children are named after the mark.
        /// </summary>
        [SecuritySafeCritical]
        static void LinqXml86()
        {
            TaskMaker.CreateTask(topic6);
            TaskMaker.TaskText
        (@"
Дан XML-документ с информацией об оценках учащихся по различным предметам. 
Образец элемента первого уровня (смысл данных тот же, что и в \3):
\(\M<pupil name=""Stepanova D.B."" class=""9"">\m\|
\M~~<info mark=""4"" subject=""Physics"" /> \m\|
\M</pupil>                               \m\)
Преобразовать документ, выполнив группировку данных по учащимся
и изменив элементы первого уровня следующим образом:
\(\M<Stepanova\_D.B. class=""9"">  \m\|
\M~~<mark4 subject=""Physics"" />\m\|
\M~~...                       \m\|
\M</Stepanova\_D.B.>           \m\)
Имя элемента первого уровня совпадает с фамилией и инициалами учащегося 
(пробел между фамилией и инициалами заменяется символом подчеркивания), имя 
элемента второго уровня должно иметь префикс \Mmark\m, после которого указывается 
оценка. Элементы первого уровня должны быть отсортированы в алфавитном порядке 
фамилий и инициалов учащихся, их дочерние элементы \= по убыванию оценок, 
а для одинаковых оценок \= в алфавитном порядке названий предметов.
");
            string dataFileName, taskFileName;
            // The data and result documents use this same name, so the write order further down
            // decides what each registration sees.
            dataFileName = RandomFileName(5) + ".tst";
            taskFileName = dataFileName;
            // Only element names get this namespace; every XAttribute is built from a plain
            // string, so attributes stay unqualified in both documents.
            XNamespace ns = RandomNamespace();
            // Both documents are projected from this one list, so the expected result always
            // matches the data exactly.
            List<MarkRecord> lst = MakeMarks(RandomNN(5, 15, 30, 50));
            // data
            XDocument data = NewDoc(
                new XElement(ns + "pupils",
                    from e in lst
                    select new XElement(ns + "pupil",
                        new XAttribute("name", e.name),
                        new XAttribute("class", e.cl),
                        new XElement(ns + "info",
                            new XAttribute("mark", e.mark),
                            new XAttribute("subject", e.subject)
                            )
                        )
                    )
                );
            // result
            XDocument result = NewDoc(
                new XElement(ns + "pupils",
                    from e in lst.OrderBy(e => e.name).ThenByDescending(e => e.mark).ThenBy(e => e.subject).GroupBy(e => e.name)
                    select new XElement(ns + e.Key.Replace(' ', '_'),
                        new XAttribute("class", e.First().cl),
                        from e1 in e
                        select new XElement(ns + $"mark{e1.mark}", new XAttribute("subject", e1.subject))
                        )
                    )
                );



            TaskMaker.DataS("Имя XML-документа: ", taskFileName, 0, 1);
            // Saving "result" and registering it as the result file must happen before "data" is
            // written, because both use the same file name.
            result.Save(taskFileName);
            TaskMaker.ResultFileT(taskFileName, 1, 5);
            data.Save(dataFileName);
            TaskMaker.DataFileT(dataFileName, 2, 5);
        }

        /// <summary>
        /// LinqXml87 regroups marks by subject and then by class, reporting the count and truncated
        /// average of marks for each class.
        /// </summary>
        [SecuritySafeCritical]
        static void LinqXml87()
        {
            TaskMaker.CreateTask(topic6);
            TaskMaker.TaskText
        (@"
Дан XML-документ с информацией об оценках учащихся по различным предметам. 
Образец элемента первого уровня (смысл данных тот же, что и в \4, 
данные сгруппированы по учащимся):
\(\M<pupil name=""Stepanova D.B."" class=""9"">\m\|
\M~~<mark subject=""Physics"">4</mark>    \m\|
\M~~...                                  \m\|
\M</pupil>                               \m\)
Преобразовать документ, выполнив группировку данных по названиям
предметов и изменив элементы первого уровня следующим образом:
\(\M<Physics>                      \m\|
\M~~<class9>                    \m\|
\M~~~~<mark-count>4</mark-count>\m\|
\M~~~~<avr-mark>4.1</avr-mark>  \m\|
\M~~</class9>                   \m\|
\M~~...                         \m\|
\M</Physics>                     \m\)
Имя элемента первого уровня совпадает с названием предмета, имя элемента 
второго уровня должно иметь префикс \Mclass\m, после которого указывается
номер класса. Значение элемента \Mmark-count\m равно количеству оценок
по данному предмету, выставленных в данном классе; значение элемента \Mavr-mark\m 
равно среднему значению этих оценок, найденному по следующий формуле:
10*\<\Iсумма оценок\i\>/\<\Iколичество оценок\i\>*0.1 (символ \</\> обозначает операцию 
целочисленного деления, полученное значение должно содержать не более одного 
дробного знака, незначащие нули не отображаются). Элементы первого уровня 
должны быть отсортированы в алфавитном порядке названий предметов, 
а их дочерние элементы \= по возрастанию номеров классов. Для каждого 
предмета отображать только те классы, в которых выставлена 
хотя бы одна оценка по этому предмету.
");
            string dataFileName, taskFileName;
            dataFileName = RandomFileName(5) + ".tst";
            taskFileName = dataFileName;
            XNamespace ns = RandomNamespace();
            // The record count comes from RandomNN, as in every task here.
            List<MarkRecord> lst = MakeMarks(RandomNN(5, 15, 30, 50));
            // data
            XDocument data = NewDoc(
                new XElement(ns + "pupils",
                    from e in lst.GroupBy(e => e.name)
                    select new XElement(ns + "pupil",
                        new XAttribute("name", e.Key),
                        new XAttribute("class", e.First().cl),
                        from e1 in e
                        select new XElement(ns + "mark",
                            new XAttribute("subject", e1.subject),
                            e1.mark
                            )
                        )
                    )
                );
            // result
            XDocument result = NewDoc(
                new XElement(ns + "pupils",
                    from e in lst.OrderBy(e => e.subject).ThenBy(e => e.cl).GroupBy(e => e.subject)
                    select new XElement(ns + e.Key,
                        from e2 in e.GroupBy(e1 => e1.cl, (k, ee) => new { Key = k, cnt = ee.Count(), avr = Math.Round(ee.Sum(e2 => e2.mark) * 10 / ee.Count() * 0.1, 1) })
                        select new XElement(ns + $"class{e2.Key}",
                            new XElement(ns + "mark-count", e2.cnt),
                            new XElement(ns + "avr-mark", e2.avr)
                            )
                        )
                    )
                );

            TaskMaker.DataS("Имя XML-документа: ", taskFileName, 0, 1);
            result.Save(taskFileName);
            TaskMaker.ResultFileT(taskFileName, 1, 5);
            data.Save(dataFileName);
            TaskMaker.DataFileT(dataFileName, 2, 5);
        }

        /// <summary>
        /// LinqXml88 lists, for each subject, the pupils who have more than two marks in it, with
        /// their marks as numbered attributes.
        /// </summary>
        [SecuritySafeCritical]
        static void LinqXml88()
        {
            TaskMaker.CreateTask(topic6);
            TaskMaker.TaskText
        (@"
Дан XML-документ с информацией об оценках учащихся по различным предметам. 
Образец элемента первого уровня (смысл данных тот же, что и в \5, 
данные сгруппированы по классам):
\(\M<class number=""9"">                                           \m\|
\M~~<pupil name=""Stepanova D.B."" subject=""Physics"" mark=""4"" />\m\|
\M~~...                                                        \m\|
\M</class>                                                     \m\)
Преобразовать документ, выполнив группировку данных по предметам и оставив 
сведения только о тех учащихся, которые получили по данному предмету более 
двух оценок. Изменить элементы первого уровня следующим образом:
\(\M<subject name=""Physics"">                                         \m\|
\M~~<pupil class=""9"" name=""Stepanova D.B."" m1=""4"" m2=""3"" m3=""3"" />\m\|
\M~~...                                                           \m\|
\M</subject>                                                      \m\)
Оценки каждого учащегося по данному предмету указываются в атрибутах,
имеющих префикс \Mm\m, после которого следует порядковый номер оценки.
Элементы первого уровня должны быть отсортированы в алфавитном порядке 
названий предметов, их дочерние элементы \= по возрастанию номеров классов,
а для одинаковых классов \= в алфавитном порядке фамилий и инициалов учащихся. 
Оценки для каждого учащегося должны располагаться в порядке убывания. Если 
для некоторого предмета не найдены учащиеся, имеющие по нему более двух
оценок, то соответствующий элемент первого уровня должен быть 
представлен комбинированным тегом, например:
\(\M<subject name=""Химия"" />\m\)
");
            string dataFileName, taskFileName;
            dataFileName = RandomFileName(5) + ".tst";
            taskFileName = dataFileName;
            XNamespace ns = RandomNamespace();
            XDocument data, result;
            // data
            int n = RandomNN(5, 15, 30, 50);
            do
            {
                List<MarkRecord> lst = MakeMarks(n);
                data = NewDoc(
                    new XElement(ns + "pupils",
                        from e in lst.GroupBy(e => e.cl)
                        select new XElement(ns + "class",
                            new XAttribute("number", e.Key),
                            from e1 in e
                            select new XElement(ns + "pupil",
                                new XAttribute("name", e1.name),
                                new XAttribute("subject", e1.subject),
                                new XAttribute("mark", e1.mark)
                                )
                            )
                        )
                    );
                // result
                result = NewDoc(
                    new XElement(ns + "pupils",
                        from e in lst.OrderBy(e => e.subject).ThenBy(e => e.cl).ThenBy(e => e.name).ThenByDescending(e => e.mark).GroupBy(e => e.subject)
                        select new XElement(ns + "subject",
                            new XAttribute("name", e.Key),
                            from e1 in from e2 in e.GroupBy(e2 => e2.name) where e2.Count() > 2 select e2
                            select new XElement(ns + "pupil",
                                new XAttribute("class", e1.First().cl),
                                new XAttribute("name", e1.Key),
                                e1.Select((e3, i) => new XAttribute("m" + (i + 1), e3.mark))
                                )
                            )
                        )
                    );
            } while (result.Root.Descendants(ns + "pupil").Count() == 0 || LongDoc(data) || LongDoc(result));

            TaskMaker.DataS("Имя XML-документа: ", taskFileName, 0, 1);
            result.Save(taskFileName);
            TaskMaker.ResultFileT(taskFileName, 1, 5);
            data.Save(dataFileName);
            TaskMaker.DataFileT(dataFileName, 2, 5);
        }

        /// <summary>
        /// LinqXml89 reports, for each subject and each class from 7 to 11, how many distinct
        /// pupils were marked and how many marks were given.
        /// </summary>
        [SecuritySafeCritical]
        static void LinqXml89()
        {
            TaskMaker.CreateTask(topic6);
            TaskMaker.TaskText
        (@"
Дан XML-документ с информацией об оценках учащихся по различным предметам. 
Образец элемента первого уровня (смысл данных тот же, что и в \6, 
в качестве имен элементов первого уровня указываются фамилии и инициалы 
учащихся; при этом пробел между фамилией и инициалами заменяется 
символом подчеркивания):
\(\M<Petrov\_S.N. class=""11"" subject=""Physics"">4</Petrov\_S.N.>\m\)
Преобразовать документ, выполнив группировку данных по предметам, 
а для каждого предмета \= по классам. Изменить элементы первого 
уровня следующим образом:
\(\M<Physics>                                    \m\|
\M~~<class7 pupil-count=""0"" mark-count=""0"" /> \m\|
\M~~...                                       \m\|
\M~~<class11 pupil-count=""3"" mark-count=""5"" />\m\|
\M</Physics>                                   \m\)
Имя элемента первого уровня совпадает с названием предмета, имя элемента 
второго уровня должно иметь префикс \Mclass\m, после которого указывается
номер класса. Значение атрибута \Mpupil-count\m равно количеству учащихся данного
класса, имеющих хотя бы одну оценку по данному предмету, значение атрибута
\Mmark-count\m равно количеству оценок по данному предмету в данном классе.
Для каждого предмета должна быть выведена информация по каждому классу (от 7 
до 11); если в некотором классе по данному предмету не было опрошено ни одного 
учащегося, то атрибуты \Mpupil-count\m и \Mmark-count\m должны быть равны 0. Элементы
первого уровня должны быть отсортированы в алфавитном порядке названий 
предметов, а их дочерние элементы \= по возрастанию номеров классов.
");
            string dataFileName, taskFileName;
            dataFileName = RandomFileName(5) + ".tst";
            taskFileName = dataFileName;
            XNamespace ns = RandomNamespace();
            XDocument data, result;
            // data
            int n = RandomNN(5, 15, 30, 50);
            do
            {
                List<MarkRecord> lst = MakeMarks(n);
                data = NewDoc(
                    new XElement(ns + "pupils",
                        from e in lst
                        select new XElement(ns + e.name.Replace(' ', '_'),
                            new XAttribute("class", e.cl),
                            new XAttribute("subject", e.subject),
                            e.mark
                            )
                        )
                    );
                // result
                result = NewDoc(
                    new XElement(ns + "pupils",
                        from e in lst.OrderBy(e => e.subject).GroupBy(e => e.subject)
                        select new XElement(ns + e.Key,
                            from e1 in Enumerable.Range(7, 5).GroupJoin(e, k1 => k1, k2 => k2.cl, (k, ee) => new { Key = k, ee1 = ee })
                            select new XElement(ns + $"class{e1.Key}",
                                new XAttribute("pupil-count", e1.ee1.Select(e2 => e2.name).Distinct().Count()),
                                new XAttribute("mark-count", e1.ee1.Count())
                                )
                            )
                        )
                    );
            } while (LongDoc(data) || LongDoc(result));

            TaskMaker.DataS("Имя XML-документа: ", taskFileName, 0, 1);
            // Same order as LinqXml86: result is saved and registered under the shared name before
            // data is written to it.
            result.Save(taskFileName);
            TaskMaker.ResultFileT(taskFileName, 1, 5);
            data.Save(dataFileName);
            TaskMaker.DataFileT(dataFileName, 2, 5);
        }
    }
}
