/*
 * Builds a series of LINQ to XML exercises, one static method per task, and every method follows
 * the same sequence: register the task under a topic, set its statement text, pick a random file
 * name, generate a random document, then write out the input and the expected answer. Task 20
 * reports its answers through row-by-row Result calls. The editing tasks deep-copy the document
 * with the XDocument copy constructor and apply the required change only to the copy. Each editing
 * task saves the copy and calls ResultFileT, then saves the untouched original to the same path
 * and calls DataFileT, so the path holds the edited text at the first call and the original at the
 * second. Level tests count Ancestors, which includes the root element but not the document, so a
 * first-level item gives 1, a second-level item 2, and so on.
 */
using System;
using System.Xml.Linq;
using System.Linq;

namespace PT4LinqXml
{
   public partial class PT4LinqXml : PT4.TaskMaker
   {
       /// <summary>
       /// For each first-level element, finds the highest attribute count among its descendants and
       /// the descendants that reach it, and writes these with ResultS and ResultN instead of a
       /// result file.
       /// </summary>
       [System.Security.SecuritySafeCritical]
       static void LinqXml20()
      {
         CreateTask(topic2);
         TaskText
            (
@"Дан XML-документ, содержащий хотя бы один элемент первого уровня. 
Для каждого элемента первого уровня найти его элементы-потомки, имеющие 
максимальное количество атрибутов. Перебирая элементы первого уровня 
в порядке их появления в XML-документе, вывести имя элемента, число {N} \= 
максимальное количество атрибутов у его потомков (значение {N} может быть 
равно~0) \= и имена потомков, имеющих {N} атрибутов (имена потомков
выводить в алфавитном порядке; среди этих имен могут быть совпадающие). 
Если элемент первого уровня не содержит элементов-потомков, то в качестве 
значения {N} выводить \-1, а в качестве имени потомка \= текст \<no child\>. 
"
            );

         string x = RandomFileName(5) + ".tst";

         XDocument xdoc = RandomDoc();

         DataS("Имя XML-документа: ", x, 0, 1);
         // The file is written before DataFileT names it as the input; this task has no result
         // file, because the answers go out through the Result calls below.
         xdoc.Save(x);

         DataFileT(x, 2, 5);

         // i is the last argument of every Result call. It climbs with ++i and is stepped back
         // once per element, so the first descendant name shares the header's value.
         int i = 0;

         foreach (XElement el in xdoc.Root.Elements())
         {
            ResultS("Элемент первого уровня: ", el.Name.ToString(), 5, ++i);
            // Descendants excludes el itself. Attribute counts are never negative, so
            // DefaultIfEmpty(-1) makes Max return -1 exactly when el has no descendants, instead
            // of throwing on an empty sequence. For example, descendants with 2, 0 and 2
            // attributes give n = 2.
            var n = el.Descendants().Select(e1 => e1.Attributes().Count()).DefaultIfEmpty(-1).Max();
            ResultN("N = ", n, 37, i, 2);
            // Trace for the first element: i is 1 for ResultS, ResultN and this call, then the
            // post-decrement leaves 0. The first name therefore gets 1 again and later names get
            // 2, 3 and so on, and the next element's header continues from there.
            ResultComment("Элементы-потомки:", 48, i--);

            if (n == -1)  // У текущего узла нет потомков
               ResultS("no child", 66, ++i);
            else
            {
               // Equal names are kept, one call each, as the statement allows. With n = 2 in the
               // example, both two-attribute descendants are listed, sorted by their full name
               // string.
               var q = el.Descendants()
                          .Where (e2 => e2.Attributes().Count() == n)
                          .OrderBy(e2 => e2.Name.ToString());

               foreach (var e in q)
                  ResultS(e.Name.ToString(), 66, ++i);
            }
         }
      }

       /// <summary>
       /// Removes every first-level element whose name matches one picked at random from the
       /// first-level elements, so at least one match exists.
       /// </summary>
       [System.Security.SecuritySafeCritical]
       static void LinqXml21()
      {
         CreateTask(topic3);
         TaskText
            (
@"Дан XML-документ и строка {S}. В строке записано 
имя одного из некорневых элементов исходного документа. 
Удалить из документа все элементы первого уровня с именем~{S}.
\P\SУказание\s. Применить метод Remove к последовательности
Elements({S}) корневого элемента.
"
           );

         string x = RandomFileName(5) + ".tst";

         XDocument xdoc  = RandomDoc(),
                   xdoc1 = new XDocument(xdoc);  // Для XML-документа 
                                                 // создаем его копию xdoc1
         DataS("Имя XML-документа: ", x, 100, 1);

         // The name is drawn from the original xdoc and applied to the copy, which has the same
         // structure, so the set of matches is the same.
         string str = xdoc.Root.Elements().ElementAt(RandomN(0, xdoc.Root.Elements().Count() - 1)).Name.ToString();
         DataS("S = ", str, 200, 1);

         // The Remove extension on a sequence copies it to a list before detaching anything, so
         // the removals do not disturb the lazy Elements query.
         xdoc1.Root.Elements(str).Remove();  // Удаляем
                                            // элементы первого уровня с именем str

         xdoc1.Save(x);  // Сохраняем XML-файл в измененном виде (result-файл)
         // The copy is saved first because the path x is reused: it holds the edited document only
         // until the original is saved over it.
         ResultFileT(x, 1, 5);

         xdoc.Save(x);   // Восстанавливаем файл в исходном виде (data-файл)
         DataFileT(x, 2, 5);
      }

       /// <summary>
       /// Works like task 21, but removes matching elements at every depth below the root, not only
       /// at the first level.
       /// </summary>
       [System.Security.SecuritySafeCritical]
       static void LinqXml22()
      {
         CreateTask(topic3);
         TaskText
            (
@"Дан XML-документ и строка {S}. В строке записано 
имя одного из некорневых элементов исходного документа. 
Удалить из документа все элементы с именем~{S}.
"
            );

         string x = RandomFileName(5) + ".tst";

         XDocument xdoc  = RandomDoc(),
                   xdoc1 = new XDocument(xdoc);  // Для XML-документа 
                                                 // создаем его копию xdoc1
         DataS("Имя XML-документа: ", x, 100, 1);

         string str = xdoc.Root.Elements().ElementAt(RandomN(0, xdoc.Root.Elements().Count() - 1)).Name.ToString();
         DataS("S = ", str, 200, 1);

         // Nested matches are all in the snapshot. Removing an outer one takes its inner matches
         // along, and those are still attached to their detached parent when their own turn comes.
         xdoc1.Root.Descendants(str).Remove();  // Удаляем все элементы с именем str

         xdoc1.Save(x);  // Сохраняем XML-файл в измененном виде (result-файл)
         ResultFileT(x, 1, 5);

         xdoc.Save(x);   // Восстанавливаем файл в исходном виде (data-файл)
         DataFileT(x, 2, 5);
      }

       /// <summary>
       /// Removes processing instructions anywhere in the copy.
       /// </summary>
       [System.Security.SecuritySafeCritical]
       static void LinqXml23()
      {
         CreateTask(topic3);
         TaskText
            (
@"Дан XML-документ. Удалить из документа все инструкции обработки.
\P\SУказание\s. Для получения последовательности всех инструкций обработки 
воспользоваться методом OfType<XProcessingInstruction>.
"
            );

         string x = RandomFileName(5) + ".tst";

         XDocument xdoc = RandomDoc(),
                   xdoc1 = new XDocument(xdoc);  // Для XML-документа создаем его копию xdoc1

         DataS("Имя XML-документа: ", x, 0, 1);

         // Called on the document rather than on Root, so instructions placed outside the root
         // element are included too; OfType keeps only XProcessingInstruction nodes from the mixed
         // node stream.
         xdoc1.DescendantNodes().OfType<XProcessingInstruction>().Remove();  
                                                                          // Удаляем все
                                                              // инструкции обработки

         xdoc1.Save(x);  // Сохраняем XML-файл в измененном виде (result-файл)
         ResultFileT(x, 1, 5);

         xdoc.Save(x);   // Восстанавливаем файл в исходном виде (data-файл)
         DataFileT(x, 2, 5);
      }

       /// <summary>
       /// Removes comments whose parent is the root or a first-level element.
       /// </summary>
       [System.Security.SecuritySafeCritical]
       static void LinqXml24()
      {
         CreateTask(topic3);
         TaskText
            (
@"Дан XML-документ. Удалить из документа все комментарии, являющиеся
узлами первого или второго уровня (т.\,е. имеющие своим родительским
элементом корневой элемент или элемент первого уровня).
"
            );

         string x = RandomFileName(5) + ".tst";

         XDocument xdoc = RandomDoc(),
                   xdoc1 = new XDocument(xdoc);  // Для XML-документа создаем его копию xdoc1

         DataS("Имя XML-документа: ", x, 0, 1);

         // Starting from Root skips comments at document level. A comment directly under the root
         // has 1 ancestor and one inside a first-level element has 2, so <= 2 selects exactly
         // these two cases.
         xdoc1.Root.DescendantNodes().OfType<XComment>()
              .Where(e => e.Ancestors().Count() <= 2).Remove();

         xdoc1.Save(x);  // Сохраняем XML-файл в измененном виде (result-файл)
         ResultFileT(x, 1, 5);

         xdoc.Save(x);   // Восстанавливаем файл в исходном виде (data-файл)
         DataFileT(x, 2, 5);
      }

       /// <summary>
       /// Strips all attributes from first- and second-level elements that carry at least two
       /// attributes.
       /// </summary>
       [System.Security.SecuritySafeCritical]
       static void LinqXml25()
      {
         CreateTask(topic3);
         TaskText
            (
@"Дан XML-документ. Для всех элементов первого и второго уровня,
имеющих более одного атрибута, удалить все их атрибуты.
"
            );

         string x = RandomFileName(5) + ".tst";

         XDocument xdoc = RandomDoc(),
                   xdoc1 = new XDocument(xdoc);  // Для XML-документа создаем его копию xdoc1

         DataS("Имя XML-документа: ", x, 0, 1);

         // Root.Descendants leaves the root untouched. The filter is checked for every element
         // before any attribute goes, since Remove lists the flattened attributes first. An
         // element with one attribute keeps it, while one with three loses all three.
         xdoc1.Root.Descendants().Where(e => e.Ancestors().Count() <= 2 && 
                                                    e.Attributes().Count() > 1)
                                 .SelectMany(e => e.Attributes())
                                 .Remove();  // Для всех отфильтрованных элементов элементов
                                             // документа удаляем все их атрибуты

         xdoc1.Save(x);  // Сохраняем XML-файл в измененном виде (result-файл)
         ResultFileT(x, 1, 5);

         xdoc.Save(x);   // Восстанавливаем файл в исходном виде (data-файл)
         DataFileT(x, 2, 5);
      }

       /// <summary>
       /// Keeps only the first attribute of every element, the root included.
       /// </summary>
       [System.Security.SecuritySafeCritical]
       static void LinqXml26()
      {
         CreateTask(topic3);
         TaskText
            (
@"Дан XML-документ. Для всех элементов документа 
удалить все их атрибуты, кроме первого.
\P\SУказание\s. В предикате метода Where, отбирающем все атрибуты элемента, 
кроме первого, использовать метод PreviousAttribute класса XAttribute.
"
            );

         string x = RandomFileName(5) + ".tst";

         XDocument xdoc = RandomDoc(),
                   xdoc1 = new XDocument(xdoc);  // Для XML-документа создаем его копию xdoc1

         DataS("Имя XML-документа: ", x, 0, 1);

         // PreviousAttribute is null only for the first attribute. For a="1" b="2" c="3" the
         // filter yields b and c and leaves a, and elements with zero or one attribute contribute
         // nothing.
         xdoc1.Root.DescendantsAndSelf().SelectMany(e => e.Attributes().Where(e1 => e1.PreviousAttribute != null))
                                              .Remove();  // Для всех элементов документа
                                                          // удаляем все их атрибуты, кроме первого

         xdoc1.Save(x);  // Сохраняем XML-файл в измененном виде (result-файл)
         ResultFileT(x, 1, 5);

         xdoc.Save(x);   // Восстанавливаем файл в исходном виде (data-файл)
         DataFileT(x, 2, 5);
      }

       /// <summary>
       /// For each second-level element, removes every child node except the last one.
       /// </summary>
       [System.Security.SecuritySafeCritical]
       static void LinqXml27()
      {
         CreateTask(topic3);
         TaskText
            (
@"Дан XML-документ. Для всех элементов второго уровня 
удалить все их дочерние узлы, кроме последнего.
"
            );

         string x = RandomFileName(5) + ".tst";

         XDocument xdoc = RandomDoc(),
                   xdoc1 = new XDocument(xdoc);  // Для XML-документа создаем его копию xdoc1

         DataS("Имя XML-документа: ", x, 0, 1);

         // A node with 3 ancestors has a second-level parent (parent, first-level element, root).
         // NextNode is null only for the last child, so among the children text, <c/> and a
         // comment only the comment survives. Attributes are not nodes and are kept.
         xdoc1.Root.DescendantNodes().Where(e => e.Ancestors().Count() == 3 && 
                                                    e.NextNode != null)
                                         .Remove();  // Для всех отфильтрованных элементов удаляем 
                                                     // их дочерние узлы

         xdoc1.Save(x);  // Сохраняем XML-файл в измененном виде (result-файл)
         ResultFileT(x, 1, 5);

         xdoc.Save(x);   // Восстанавливаем файл в исходном виде (data-файл)
         DataFileT(x, 2, 5);
      }

       /// <summary>
       /// Removes the text children of third-level elements.
       /// </summary>
       [System.Security.SecuritySafeCritical]
       static void LinqXml28()
      {
         CreateTask(topic3);
         TaskText
            (
@"
Дан XML-документ. Удалить дочерние текстовые узлы для всех элементов 
третьего уровня. Если текстовый узел является единственным дочерним 
узлом элемента, то после его удаления элемент должен быть 
представлен в виде комбинированного тега.
\P\SУказание\s. Использовать метод OfType<XText>.
"
            );

         string x = RandomFileName(5) + ".tst";

         XDocument xdoc = RandomDoc(),
                   xdoc1 = new XDocument(xdoc);  // Для XML-документа создаем его копию xdoc1

         DataS("Имя XML-документа: ", x, 0, 1);

         // A text node with 4 ancestors sits directly inside a third-level element. OfType<XText>
         // also matches CDATA sections, since XCData derives from XText. An element whose only
         // child was text is left with no nodes and is saved as a self-closing tag, as the
         // statement asks.
         xdoc1.Root.DescendantNodesAndSelf().OfType<XText>().Where(e => e.Ancestors().Count() == 4)
                                                          .Remove();  // Для всех отфильтрованных узлов
                                                                             // удаляем дочерние текстовые узлы

         xdoc1.Save(x);  // Сохраняем XML-файл в измененном виде (result-файл)
         ResultFileT(x, 1, 5);

         xdoc.Save(x);   // Восстанавливаем файл в исходном виде (data-файл)
         DataFileT(x, 2, 5);
      }

       /// <summary>
       /// Removes first- and second-level elements that have no child nodes.
       /// </summary>
       [System.Security.SecuritySafeCritical]
       static void LinqXml29()
      {
         CreateTask(topic3);
         TaskText
            (
@"Дан XML-документ. Удалить из документа все элементы 
первого и второго уровня, не содержащие дочерних узлов.
"
            );

         string x = RandomFileName(5) + ".tst";

         XDocument xdoc = RandomDoc(),
                   xdoc1 = new XDocument(xdoc);  // Для XML-документа создаем его копию xdoc1

         DataS("Имя XML-документа: ", x, 0, 1);

         // The whole selection is evaluated before any removal. A first-level element whose only
         // children were empty second-level elements is therefore not removed in this pass, even
         // though it ends up empty.
         xdoc1.Root.Descendants().Where(e => e.Ancestors().Count() <= 2 &&
                                                    e.Nodes().Count() == 0)
                                 .Remove();  // Удаляем все отфильтрованные элементы

         xdoc1.Save(x);  // Сохраняем XML-файл в измененном виде (result-файл)
         ResultFileT(x, 1, 5);

         xdoc.Save(x);   // Восстанавливаем файл в исходном виде (data-файл)
         DataFileT(x, 2, 5);
      }

       /// <summary>
       /// Removes third-level elements that are written as self-closing tags.
       /// </summary>
       [System.Security.SecuritySafeCritical]
       static void LinqXml30()
      {
         CreateTask(topic3);
         TaskText
            (
@"Дан XML-документ. Удалить из документа все элементы
третьего уровня, представленные комбинированным тегом.
\P\SУказание\s. Использовать свойство IsEmpty класса XElement.
"
            );

         string x = RandomFileName(5) + ".tst";

         XDocument xdoc = RandomDoc(),
                   xdoc1 = new XDocument(xdoc);  // Для XML-документа создаем его копию xdoc1

         DataS("Имя XML-документа: ", x, 0, 1);

         // Three ancestors means third level. IsEmpty is false for an element holding text, a
         // comment or any other node, so only elements with no content at that level are removed.
         xdoc1.Root.Descendants().Where(e => e.Ancestors().Count() == 3 && e.IsEmpty)
                                 .Remove();  // Удаляем все отфильтрованные элементы

         xdoc1.Save(x);  // Сохраняем XML-файл в измененном виде (result-файл)
         ResultFileT(x, 1, 5);

         xdoc.Save(x);   // Восстанавливаем файл в исходном виде (data-файл)
         DataFileT(x, 2, 5);
      }

       /// <summary>
       /// After each first-level element named S_1, inserts a sibling named S_2 that carries the
       /// same attributes and child nodes.
       /// </summary>
       [System.Security.SecuritySafeCritical]
       static void LinqXml31()
      {
         CreateTask(topic3);
         TaskText
            (
@"Дан XML-документ и строки {S}_1 и {S}_2. В строке {S}_1 записано имя одного
из элементов исходного документа, строка {S}_2 содержит допустимое имя
элемента XML. После каждого элемента первого уровня с именем {S}_1 добавить
элемент с именем {S}_2. Атрибуты и потомки добавленного элемента должны
совпадать с атрибутами и потомками предшествующего элемента.
\P\SУказание\s. Для каждого элемента {S}_1 вызвать метод AddAfterSelf с тремя
параметрами: строкой {S}_2 и последовательностями Attributes и Nodes элемента {S}_1.
"
            );

         string x = RandomFileName(5) + ".tst";

         XDocument doc = RandomDoc(),
                   doc1 = new XDocument(doc);  // Для XML-документа создаем его копию doc1

         DataS("Имя XML-документа: ", x, 100, 1);

         // S_1 is drawn from the first-level names of the original, so the copy has at least one
         // match; S_2 is a single character built from RandomN.
         string s1 = doc.Root.Elements().ElementAt(RandomN(0, doc.Root.Elements().Count() - 1)).Name.ToString(),
                s2 = ((char)RandomN(101,107)).ToString();

         DataS("S_1 = ", s1, 45, 1);
         DataS("S_2 = ", s2, 65, 1);

         // The attributes and nodes passed to the XElement constructor already have a parent, so
         // LINQ to XML adds clones of them and el keeps its own.
         foreach (XElement el in doc1.Root.Elements().Where(e1 => e1.Name.ToString() == s1))
            el.AddAfterSelf(new XElement(s2, el.Attributes(), el.Nodes()));

         doc1.Save(x);  // Сохраняем XML-файл в измененном виде (result-файл)
         ResultFileT(x, 1, 5);

         doc.Save(x);   // Восстанавливаем файл в исходном виде (data-файл)
         DataFileT(x, 2, 5);
      }

       /// <summary>
       /// Before each second-level element named S_1, inserts an element named S_2 that holds that
       /// element's last attribute and first child element.
       /// </summary>
       [System.Security.SecuritySafeCritical]
       static void LinqXml32()
      {
         CreateTask(topic3);
         TaskText
            (
@"Дан XML-документ и строки {S}_1 и {S}_2. В строке {S}_1 записано имя одного 
из элементов исходного документа, строка {S}_2 содержит допустимое имя
элемента XML. Перед каждым элементом второго уровня с именем {S}_1 добавить
элемент с именем {S}_2. Добавленный элемент должен содержать последний атрибут
и первый дочерний элемент последующего элемента (если они есть). 
Если элемент {S}_1 не имеет дочерних элементов, то добавленный перед ним
элемент {S}_2 должен быть представлен в виде комбинированного тега.
\P\SУказание\s. Использовать метод FirstOrDefault.
"
            );

         string x = RandomFileName(5) + ".tst";

         XDocument doc = RandomDoc(),
                   doc1 = new XDocument(doc);  // Для XML-документа создаем его копию doc1

         DataS("Имя XML-документа: ", x, 100, 1);

         // This is a lazy query over the original. Count and ElementAt each run it again, and both
         // see the same second-level elements because the original is not changed here.
         var collection = doc.Root.Descendants().Where(e => e.Ancestors().Count() == 2);

         string s1 = collection.ElementAt(RandomN(0, collection.Count() - 1)).Name.ToString(),
                s2 = ((char)RandomN(101,107)).ToString();

         DataS("S_1 = ", s1, 45, 1);
         DataS("S_2 = ", s2, 65, 1);

         // LastOrDefault and FirstOrDefault return null when there is no attribute or child
         // element, and the XElement constructor ignores null content. An S_1 element with no
         // children therefore yields a self-closing S_2. Any items that are found are cloned,
         // because they still belong to el.
         foreach (XElement el in doc1.Root.Descendants().Where(e1 => e1.Ancestors().Count() == 2 &&
                                                                   e1.Name.ToString() == s1))
            el.AddBeforeSelf(new XElement(s2, el.Attributes().LastOrDefault(), 
                                               el.Elements().FirstOrDefault()));  // Добавляем новый 
                                                                                  // элемент перед текущим

         doc1.Save(x);  // Сохраняем XML-файл в измененном виде (result-файл)
         ResultFileT(x, 1, 5);

         doc.Save(x);   // Восстанавливаем файл в исходном виде (data-файл)
         DataFileT(x, 2, 5);
      }

       /// <summary>
       /// Moves the attributes of each first-level element into a new child element named attr,
       /// appended after the existing child nodes.
       /// </summary>
       [System.Security.SecuritySafeCritical]
       static void LinqXml33()
      {
         CreateTask(topic3);
         TaskText
            (
@"Дан XML-документ. Для каждого элемента первого уровня, имеющего атрибуты, 
добавить в конец его дочерних узлов элемент с именем \Mattr\m и атрибутами,
совпадающими с атрибутами обрабатываемого элемента первого уровня, 
после чего удалить все атрибуты у обрабатываемого элемента. Добавленный
\ элемент \Mattr\m должен быть представлен в виде комбинированного тега.
\P\SУказание\s. Использовать метод ReplaceAttributes, указав в качестве
параметра новый дочерний элемент.
"
            );

         string x = RandomFileName(5) + ".tst";

         XDocument xdoc = RandomDoc(),
                   xdoc1 = new XDocument(xdoc);  // Для XML-документа создаем его копию xdoc1

         DataS("Имя XML-документа: ", x, 0, 1);

         // The argument is built first, so the attributes are cloned into attr before
         // ReplaceAttributes removes them from e, and attr is then added as the last child. For
         // example, <a x="1" y="2">t</a> becomes <a>t<attr x="1" y="2" /></a>.
         foreach (XElement e in xdoc1.Root.Elements().Where(e => e.HasAttributes))
            e.ReplaceAttributes(new XElement("attr", e.Attributes()));

         xdoc1.Save(x);  // Сохраняем XML-файл в измененном виде (result-файл)
         ResultFileT(x, 1, 5);

         xdoc.Save(x);   // Восстанавливаем файл в исходном виде (data-файл)
         DataFileT(x, 2, 5);
      }

       /// <summary>
       /// Turns each attribute of a first-level element into a trailing child element with the
       /// attribute's name and value.
       /// </summary>
       [System.Security.SecuritySafeCritical]
       static void LinqXml34()
      {
         CreateTask(topic3);
         TaskText
            (
@"Дан XML-документ. Для каждого элемента первого уровня, имеющего атрибуты, 
добавить в конец его дочерних узлов элементы с именами, совпадающими с именами 
его атрибутов, и текстовыми значениями, совпадающими со значениями 
соответствующих атрибутов, после чего удалить все атрибуты 
обрабатываемого элемента первого уровня.
\P\SУказание\s. Использовать метод ReplaceAttributes, указав в качестве
параметра последовательность элементов, полученную методом Select
из последовательности атрибутов.
"
            );

         string x = RandomFileName(5) + ".tst";

         XDocument xdoc, xdoc1;

         // Generation and editing are repeated together until LongDoc returns false for the edited
         // copy, so the original and the result that are finally saved always belong to each
         // other.
         do
         {
            xdoc = RandomDoc();
            xdoc1 = new XDocument(xdoc);  // Для XML-документа создаем его копию xdoc1

            // ReplaceAttributes takes a snapshot of its content before removing the attributes, so
            // the lazy Select still sees them. On <a>, p="1" q="x" become the children
            // <p>1</p><q>x</q>, placed after a's existing nodes.
            foreach (XElement e in xdoc1.Root.Elements().Where(e => e.HasAttributes))
               e.ReplaceAttributes(e.Attributes().Select(e1 => new XElement(e1.Name, e1.Value)));
         }
         while (LongDoc(xdoc1));

         DataS("Имя XML-документа: ", x, 0, 1);

         xdoc1.Save(x);  // Сохраняем XML-файл в измененном виде (result-файл)
         ResultFileT(x, 1, 5);

         xdoc.Save(x);   // Восстанавливаем файл в исходном виде (data-файл)
         DataFileT(x, 2, 5);
      }

       /// <summary>
       /// Adds to every second-level element a final attribute, child-count, holding its number of
       /// direct child nodes.
       /// </summary>
       [System.Security.SecuritySafeCritical]
       static void LinqXml35()
      {
         CreateTask(topic3);
         TaskText
            (
@"Дан XML-документ. Для каждого элемента второго уровня добавить 
в конец списка его атрибутов атрибут \Mchild-count\m со значением,
равным количеству всех дочерних узлов этого элемента. Если элемент
не имеет дочерних узлов, то атрибут \Mchild-count\m должен иметь значение~0.
"
            );

         string x = RandomFileName(5) + ".tst";

         XDocument xdoc, xdoc1;

         do
         {
            xdoc = RandomDoc();
            xdoc1 = new XDocument(xdoc);  // Для XML-документа создаем его копию xdoc1

            // Nodes counts every direct child of any kind and is read before the attribute is
            // added; attributes are not nodes. <b>t<c/><!--k--></b> gets child-count="3", and an
            // element with no children gets 0.
            foreach (var e in xdoc1.Root.Descendants().Where(e => e.Ancestors().Count() == 2))
               e.Add(new XAttribute("child-count", e.Nodes().Count()));  
                                                  // Добавляем новый атрибут к 
                                                  // очередному обрабатываемому элементу
         }
         while (LongDoc(xdoc1));

         DataS("Имя XML-документа: ", x, 0, 1);

         xdoc1.Save(x);  // Сохраняем XML-файл в измененном виде (result-файл)
         ResultFileT(x, 1, 5);

         xdoc.Save(x);   // Восстанавливаем файл в исходном виде (data-файл)
         DataFileT(x, 2, 5);
      }

       /// <summary>
       /// Adds node-count, the number of descendant nodes at all depths, to second-level elements
       /// that have at least one child node.
       /// </summary>
       [System.Security.SecuritySafeCritical]
       static void LinqXml36()
      {
         CreateTask(topic3);
         TaskText
            (
@"Дан XML-документ. Для каждого элемента второго уровня, имеющего 
потомков, добавить в конец списка его атрибутов атрибут \Mnode-count\m
со значением, равным количеству узлов-потомков этого элемента (всех уровней).
"
            );

         string x = RandomFileName(5) + ".tst";

         XDocument xdoc, xdoc1;

         do
         {
            xdoc = RandomDoc();
            xdoc1 = new XDocument(xdoc);  // Для XML-документа создаем его копию xdoc1

            // FirstNode != null selects elements with any child node, not only those with child
            // elements. For <b><c>t</c><!--k--></b>, DescendantNodes yields c, the text t and the
            // comment, so node-count is 3.
            var q = xdoc1.Root.Descendants().Where(e => e.Ancestors().Count() == 2 && e.FirstNode != null);

            foreach (var e in q)
               e.Add(new XAttribute("node-count", e.DescendantNodes().Count()));
         }
         while (LongDoc(xdoc1));

         DataS("Имя XML-документа: ", x, 0, 1);

         xdoc1.Save(x);  // Сохраняем XML-файл в измененном виде (result-файл)
         ResultFileT(x, 1, 5);

         xdoc.Save(x);   // Восстанавливаем файл в исходном виде (data-файл)
         DataFileT(x, 2, 5);
      }

       /// <summary>
       /// Flattens each second-level element that has content into one text node holding the joined
       /// text of all its descendants.
       /// </summary>
       [System.Security.SecuritySafeCritical]
       static void LinqXml37()
      {
         CreateTask(topic3);
         TaskText
            (
@"Дан XML-документ. Для каждого элемента второго уровня, имеющего потомков,
добавить к его текстовому содержимому текстовое содержимое всех 
элементов-потомков, после чего удалить все его узлы-потомки, 
кроме дочернего текстового узла.
\P\SУказание\s. Использовать свойство Value класса XElement.
"
            );

         string x = RandomFileName(5) + ".tst";

         XDocument xdoc, xdoc1;

         do
         {
            xdoc = RandomDoc();
            // This runs on the original before it is copied, so both the data and the result
            // contain the added element. It is a second-level element with no content, which the
            // !IsEmpty filter below skips.
            xdoc.Root.Elements().ElementAt(RandomN(0, xdoc.Root.Elements().Count() - 1))
                                .Add(new XElement(RandomName()));   // Добавляем новый дочерний 
                                                                    // элемент к элементу первого 
                                                                    // уровня документа

            xdoc1 = new XDocument(xdoc);  // Для XML-документа создаем его копию xdoc1

            // Value joins every descendant text node in document order, and SetValue replaces all
            // child nodes with that single text while leaving the attributes alone. For example,
            // <b k="1">x<c>y</c>z</b> becomes <b k="1">xyz</b>.
            foreach (XElement e in xdoc1.Root.Descendants().Where(e => e.Ancestors().Count() == 2 && !e.IsEmpty))
               e.SetValue(e.Value);   // Текущему элементу документа присваиваем 
                                      // его текущее текстовое значение, 
                                      // изменив его структуру
         }
         while (LongDoc(xdoc1));

         DataS("Имя XML-документа: ", x, 0, 1);

         xdoc1.Save(x);  // Сохраняем XML-файл в измененном виде (result-файл)
         ResultFileT(x, 1, 5);

         xdoc.Save(x);   // Восстанавливаем файл в исходном виде (data-файл)
         DataFileT(x, 2, 5);
      }

       /// <summary>
       /// Prefixes every non-root element name with the names of its ancestors, joined by hyphens.
       /// </summary>
       [System.Security.SecuritySafeCritical]
       static void LinqXml38()
      {
         CreateTask(topic3);
         TaskText
            (
@"
Дан XML-документ. Для каждого элемента, кроме корня, изменить его имя, 
добавив к нему слева исходные имена всех его предков, разделенные 
символом \<-\> (дефис). Например, если корневой элемент имеет имя \Mroot\m, 
то элемент \Mbb\m второго уровня, родительский элемент которого 
имеет имя \Maa\m, должен получить имя \Mroot-aa-bb\m.
\P\SУказание\s. Перебирая все элементы последовательности Descendants
корневого элемента, использовать их свойства Parent и Name.
"
            );

         string x = RandomFileName(5) + ".tst";

         XDocument xdoc, xdoc1;

         do
         {
            xdoc = RandomDoc();
            xdoc1 = new XDocument(xdoc);  // Для XML-документа создаем его копию xdoc1

            // Descendants walks in document order, so a parent is renamed before its children and
            // e.Parent.Name already carries the full prefix: root, aa, bb gives root-aa and then
            // root-aa-bb. The root is not in Descendants, so it keeps its name.
            foreach (XElement e in xdoc1.Root.Descendants())
               e.Name = e.Parent.Name + "-" + e.Name;  
         }
         while (LongDoc(xdoc1));

         DataS("Имя XML-документа: ", x, 0, 1);

         xdoc1.Save(x);  // Сохраняем XML-файл в измененном виде (result-файл)
         ResultFileT(x, 1, 5);

         xdoc.Save(x);   // Восстанавливаем файл в исходном виде (data-файл)
         DataFileT(x, 2, 5);
      }
   }
}
