using PT4;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Xml.Linq;


namespace PT4LinqXml
{
  public partial class PT4LinqXml: TaskMaker
  {

    /// <summary>
    /// Дан XML-документ. С каждым элементом документа связывается некоторый
    /// промежуток времени (в днях, часах, минутах и секундах). Этот промежуток 
    /// либо явно указывается в атрибуте \Mtime\m данного элемента (в формате, принятом
    /// в стандарте XML), либо, если данный атрибут отсутствует, считается равным 
    /// одному дню. Добавить в начало набора дочерних узлов корневого элемента
    /// элемент \Mtotal-time\m со значением, равным суммарному значению промежутков
    /// времени, связанных со всеми элементами первого уровня.
    /// \P\SУказание\s. Использовать приведение объекта XAttribute к Nullable-типу
    /// TimeSpan? и операцию ?? языка C# (бинарную операцию If языка VB.NET).
    /// </summary>
    [SecuritySafeCritical]
    static void LinqXml50()
    {
      CreateTask(topic4);
      TaskText(
@"Дан XML-документ. С каждым элементом документа связывается некоторый
промежуток времени (в днях, часах, минутах и секундах). Этот промежуток 
либо явно указывается в атрибуте \Mtime\m данного элемента (в формате, принятом
в стандарте XML), либо, если данный атрибут отсутствует, считается равным 
одному дню. Добавить в начало набора дочерних узлов корневого элемента
элемент \Mtotal-time\m со значением, равным суммарному значению промежутков
времени, связанных со всеми элементами первого уровня.
\P\SУказание\s. Использовать приведение объекта XAttribute к Nullable-типу
TimeSpan? и операцию ?? языка C# (бинарную операцию If языка VB.NET).
");
      string f = RandomFileName(5) + ".tst";
      XDocument doc2, doc1;
      do
      {
        doc1 = RandomDoc();
        for (int i = 0; i < 2; i++)
          RemovePartAttributes(doc1);
        // Each existing attribute becomes a time attribute with zero days, so every explicit value
        // is under one day. Elements left without attributes fall back to the one-day default.
        foreach (XElement e in doc1.Root.DescendantsAndSelf())
          e.ReplaceAttributes(from e1 in e.Attributes()
                              select new XAttribute("time",
                                new TimeSpan(RandomN(0, 23), RandomN(0, 59),
                                                             RandomN(0, 59))));
        // doc2 is a separate copy, so changes to it leave doc1 as the source document.
        doc2 = new XDocument(doc1);
        // Aggregate has no seed, so it needs at least one first-level element. Each missing time
        // attribute counts as one day. Example: one element without time and one with 01:30:00
        // give 1.01:30:00.
        TimeSpan? total_time =
          (from e1 in doc2.Root.Elements()
           select e1.Attribute("time") == null ? new TimeSpan(1, 0, 0, 0) :
                  (TimeSpan)e1.Attribute("time"))
          .Aggregate((TimeSpan seed, TimeSpan e1) => { return seed + e1; });
        // TimeSpan content is written in xs:duration form, so 1.01:30:00 appears as P1DT1H30M.
        doc2.Root.AddFirst(new XElement("total-time", total_time));
      } while (LongDoc(doc2));
      DataS("Имя XML-документа: ", f, 0, 1);
      // Both documents go to the same file name. doc2 is saved and passed to ResultFileT before
      // doc1 overwrites it for DataFileT.
      doc2.Save(f);
      ResultFileT(f, 1, 5);
      doc1.Save(f);
      DataFileT(f, 2, 5);
    }
    /// <summary>
    /// Дан XML-документ. Любой его элемент содержит либо набор дочерних элементов, 
    /// либо текстовое представление некоторой даты, соответствующее стандарту XML. 
    /// Изменить все элементы, содержащие дату, следующим образом: добавить атрибут 
    /// \Myear\m, содержащий значение года из исходной даты, и дочерний элемент \Mday\m 
    /// с текстовым значением, равным значению дня из исходной даты, после чего 
    /// удалить из обрабатываемого элемента исходную дату.
    /// \P\SУказание\s. Использовать приведение элемента XML к типу DateTime. 
    /// </summary>
    [SecuritySafeCritical]
    static void LinqXml51()
    {
      CreateTask(topic4);
      TaskText(
@"Дан XML-документ. Любой его элемент содержит либо набор дочерних элементов, 
либо текстовое представление некоторой даты, соответствующее стандарту XML. 
Изменить все элементы, содержащие дату, следующим образом: добавить атрибут 
\Myear\m, содержащий значение года из исходной даты, и дочерний элемент \Mday\m 
с текстовым значением, равным значению дня из исходной даты, после чего 
удалить из обрабатываемого элемента исходную дату.
\P\SУказание\s. Использовать приведение элемента XML к типу DateTime. 
");
      string f = RandomFileName(5) + ".tst";
      XDocument doc2, doc1;
      do
      {
        doc1 = RandomDoc();
        for (int i = 0; i < 1; i++)
          RemovePartAttributes(doc1);
        // Only leaf elements below the root get a date. Days stop at 28, so any month is valid.
        foreach (XElement e in doc1.Root.Descendants().Where(e1 =>
                                                             !e1.HasElements))
          e.SetValue(new DateTime(RandomN(1800, 2100), RandomN(1, 12),
                                                       RandomN(1, 28)));
        doc2 = new XDocument(doc1);
        // Reverse buffers the whole filtered sequence before the loop body runs. Without it, the
        // lazy Descendants query would walk the tree while day children are being added, and the
        // new day elements could be visited too.
        foreach (XElement e in doc2.Root.Descendants().Where(e1 =>
                                                            !e1.HasElements).
                                                            Reverse())
        {
          // The cast parses the element text as xs:dateTime. It must come before SetValue("")
          // clears that text. Example: 2015-03-07T00:00:00 gives year="2015" and <day>7</day>.
          DateTime d = (DateTime)e;
          e.SetValue("");
          e.SetAttributeValue("year", d.Year);
          e.SetElementValue("day", d.Day);
        }
      } while (LongDoc(doc2));
      DataS("Имя XML-документа: ", f, 0, 1);
      doc2.Save(f);
      ResultFileT(f, 1, 5);
      doc1.Save(f);
      DataFileT(f, 2, 5);
    }
    /// <summary>
    /// Дан XML-документ. С каждым элементом документа связывается некоторая дата, 
    /// определяемая номерами года, месяца и дня. Компоненты этой даты указываются 
    /// в атрибутах \Myear\m, \Mmonth\m, \Mday\m. Если некоторые из этих атрибутов отсутствуют, 
    /// то соответствующие компоненты определяются по умолчанию: 2000 для года, 
    /// 1 для месяца и 10 для дня. Для каждого элемента добавить в начало 
    /// его набора дочерних узлов элемент \Mdate\m с текстовым представлением даты, 
    /// связанной с обрабатываемым элементом (дата записывается в формате, принятом 
    /// в стандарте XML), и удалить имеющиеся атрибуты, связанные с компонентами даты.
    /// </summary>
    [SecuritySafeCritical]
    static void LinqXml52()
    {
      CreateTask(topic4);
      TaskText(
@"Дан XML-документ. С каждым элементом документа связывается некоторая дата, 
определяемая номерами года, месяца и дня. Компоненты этой даты указываются 
в атрибутах \Myear\m, \Mmonth\m, \Mday\m. Если некоторые из этих атрибутов отсутствуют, 
то соответствующие компоненты определяются по умолчанию: 2000 для года, 
1 для месяца и 10 для дня. Для каждого элемента добавить в начало 
его набора дочерних узлов элемент \Mdate\m с текстовым представлением даты, 
связанной с обрабатываемым элементом (дата записывается в формате, принятом 
в стандарте XML), и удалить имеющиеся атрибуты, связанные с компонентами даты.
");
      string f = RandomFileName(5) + ".tst";
      XDocument doc2, doc1;
      do
      {
        doc1 = RandomDoc();
        for (int i = 0; i < 1; i++)
          RemovePartAttributes(doc1);
        foreach (XElement e in doc1.Root.Descendants())
        {
          // Each component is present independently with probability one half. Days stop at 28, so
          // every year/month pair is valid, and so are the defaults 2000, 1 and 10.
          if (RandomN(1, 2) == 1)
            e.SetAttributeValue("year", RandomN(1700, 2100));
          if (RandomN(1, 2) == 1)
            e.SetAttributeValue("month", RandomN(1, 12));
          if (RandomN(1, 2) == 1)
            e.SetAttributeValue("day", RandomN(1, 28));
        }
        doc2 = new XDocument(doc1);
        // doc2.Descendants() includes the root, so the root also gets a date. Reverse buffers the
        // list first, so the inserted date elements are never processed themselves.
        foreach (XElement e in doc2.Descendants().Reverse())
          e.AddFirst(new XElement("date", new DateTime((int?)e.Attribute("year") ??
            2000, (int?)e.Attribute("month") ?? 1, (int?)e.Attribute("day") ?? 10)));
        (from e in doc2.Descendants()
         from e1 in e.Attributes()
         where e1.Name == "year" || e1.Name == "month" || e1.Name == "day"
         select e1).Remove();
      } while (LongDoc(doc1) || LongDoc(doc2));
      DataS("Имя XML-документа: ", f, 0, 1);
      doc2.Save(f);
      ResultFileT(f, 1, 5);
      doc1.Save(f);
      DataFileT(f, 2, 5);
    }

    /// <summary>
    /// Дан XML-документ. В каждом элементе первого уровня определено пространство 
    /// имен, распространяющееся на все его элементы-потомки. Для каждого элемента 
    /// первого уровня добавить в конец его набора дочерних узлов элемент с именем 
    /// \Mnamespace\m и значением, равным пространству имен обрабатываемого элемента 
    /// первого уровня (пространство имен добавленного элемента должно совпадать 
    /// с пространством имен его родительского элемента).
    /// </summary>
    [SecuritySafeCritical]
    static void LinqXml53()
    {
      CreateTask(topic5);
      TaskText(@"
Дан XML-документ. В каждом элементе первого уровня определено пространство 
имен, распространяющееся на все его элементы-потомки. Для каждого элемента 
первого уровня добавить в конец его набора дочерних узлов элемент с именем 
\Mnamespace\m и значением, равным пространству имен обрабатываемого элемента 
первого уровня (пространство имен добавленного элемента должно совпадать 
с пространством имен его родительского элемента).
");
      string f = RandomFileName(5) + ".tst";
      XDocument doc2, doc1;
      do
      {
        doc1 = RandomDoc();
        for (int i = 0; i < 1; i++)
          RemovePartAttributes(doc1);
        foreach (XElement e in doc1.Root.Elements())
        {
          XNamespace ns = RandomNamespace();
          // Each first-level element and its whole subtree share one namespace.
          foreach (XElement e1 in e.DescendantsAndSelf())
            e1.Name = ns + e1.Name.ToString();
        }
        doc2 = new XDocument(doc1);
        foreach (XElement e in doc2.Root.Elements())
          e.Add(new XElement(e.Name.Namespace + "namespace",
                             e.Name.Namespace));
      } while (LongDoc(doc1) || LongDoc(doc2));
      DataS("Имя XML-документа: ", f, 0, 1);
      doc2.Save(f);
      ResultFileT(f, 1, 5);
      doc1.Save(f);
      DataFileT(f, 2, 5);
    }
    /// <summary>
    /// Дан XML-документ, у которого корневой элемент и, возможно, 
    /// какие-либо другие элементы имеют непустое пространство имен. 
    /// Связать с пространством имен корневого элемента все элементы 
    /// первого и второго уровня; для элементов более высоких уровней 
    /// оставить их прежние пространства имен.
    /// </summary>
    [SecuritySafeCritical]
    static void LinqXml54()
    {
      CreateTask(topic5);
      TaskText(@"
Дан XML-документ, у которого корневой элемент и, возможно, 
какие-либо другие элементы имеют непустое пространство имен. 
Связать с пространством имен корневого элемента все элементы 
первого и второго уровня; для элементов более высоких уровней 
оставить их прежние пространства имен.
");
      string f = RandomFileName(5) + ".tst";
      XDocument doc2, doc1;
      do
      {
        doc1 = RandomDoc();
        for (int i = 0; i < 1; i++)
          RemovePartAttributes(doc1);
        // Subtrees are renamed in document order, so a later, deeper element can override the
        // namespace set through an ancestor. About one element in three keeps its inherited
        // namespace.
        doc1.Root.Name = RandomNamespace() + doc1.Root.Name.LocalName;
        foreach (XElement e in doc1.Root.Descendants())
          if (RandomN(1, 3) != 1)
          {
            XNamespace ns = RandomNamespace();
            foreach (XElement e1 in e.DescendantsAndSelf())
              e1.Name = ns + e1.Name.LocalName;
          }
        doc2 = new XDocument(doc1);
        // The root has no ancestors and is excluded by Root.Descendants(). Counts 1 and 2
        // therefore select the first and second levels only.
        foreach (XElement e in doc2.Root.Descendants().Where(e1 =>
                                                             e1.Ancestors().Count() <= 2))
          e.Name = doc1.Root.Name.Namespace + e.Name.LocalName;
      } while (LongDoc(doc1) || LongDoc(doc2));
      DataS("Имя XML-документа: ", f, 0, 1);
      doc2.Save(f);
      ResultFileT(f, 1, 5);
      doc1.Save(f);
      DataFileT(f, 2, 5);
    }
    /// <summary>
    /// Дан XML-документ. Преобразовать имена всех элементов 
    /// второго уровня, удалив из них пространства имен (для элементов
    /// других уровней пространства имен не изменять).
    /// </summary>
    [SecuritySafeCritical]
    static void LinqXml55()
    {
      CreateTask(topic5);
      TaskText(
@"Дан XML-документ. Преобразовать имена всех элементов 
второго уровня, удалив из них пространства имен (для элементов
других уровней пространства имен не изменять).
");
      string f = RandomFileName(5) + ".tst";
      XDocument doc2, doc1;
      do
      {
        doc1 = RandomDoc();
        for (int i = 0; i < 1; i++)
          RemovePartAttributes(doc1);
        doc1.Root.Name = RandomNamespace() + doc1.Root.Name.LocalName;
        foreach (XElement e in doc1.Root.Descendants())
          if (RandomN(1, 3) != 1)
          {
            XNamespace ns = RandomNamespace();
            foreach (XElement e1 in e.DescendantsAndSelf())
              e1.Name = ns + e1.Name.LocalName;
          }
        doc2 = new XDocument(doc1);
        // An ancestor count of exactly 2 means second level only. Assigning the bare local name
        // puts the element in no namespace.
        foreach (XElement e in doc2.Root.Descendants().Where(e1 => e1.Ancestors().Count() == 2))
          e.Name = e.Name.LocalName;
      } while (LongDoc(doc1) || LongDoc(doc2));
      DataS("Имя XML-документа: ", f, 0, 1);
      doc2.Save(f);
      ResultFileT(f, 1, 5);
      doc1.Save(f);
      DataFileT(f, 2, 5);
    }
    /// <summary>
    /// Дан XML-документ. В корневом элементе документа определен
    /// единственный префикс пространства имен. Снабдить данным префиксом
    /// имена всех элементов первого уровня и удалить из этих элементов
    /// определения исходных пространств имен (если такие определения имеются).
    /// </summary>
    [SecuritySafeCritical]
    static void LinqXml56()
    {
      CreateTask(topic5);
      TaskText(
@"Дан XML-документ. В корневом элементе документа определен
единственный префикс пространства имен. Снабдить данным префиксом
имена всех элементов первого уровня и удалить из этих элементов
определения исходных пространств имен (если такие определения имеются).
");
      string f = RandomFileName(5) + ".tst";
      XDocument doc2, doc1;
      do
      {
        doc1 = RandomDoc();
        for (int i = 0; i < 1; i++)
          RemovePartAttributes(doc1);
        XNamespace ns = RandomNamespace();
        // The namespace is only declared here, not yet used by any element of doc1. In doc2,
        // elements renamed into ns pick up this prefix when saved.
        doc1.Root.Add(new XAttribute(XNamespace.Xmlns + "s" + RandomFileName(1), ns.ToString()));
        foreach (XElement e in doc1.Root.Descendants())
          if (RandomN(1, 3) != 1)
          {
            XNamespace ns1 = RandomNamespace();
            foreach (XElement e1 in e.DescendantsAndSelf())
              e1.Name = ns1 + e1.Name.LocalName;
          }
        doc2 = new XDocument(doc1);
        foreach (XElement e in doc2.Root.Elements())
          e.Name = ns + e.Name.LocalName;
      } while (LongDoc(doc1) || LongDoc(doc2));
      DataS("Имя XML-документа: ", f, 0, 1);
      doc2.Save(f);
      ResultFileT(f, 1, 5);
      doc1.Save(f);
      DataFileT(f, 2, 5);
    }
    /// <summary>
    /// Дан XML-документ и строки {S}_1 и {S}_2, содержащие различные пространства имен. 
    /// Удалить в документе определения исходных пространств имен и определить 
    /// в корневом элементе два префикса пространств имен: префикс \Mx\m, связанный 
    /// с {S}_1, и префикс \My\m, связанный с {S}_2. Снабдить префиксом \Mx\m элементы 
    /// нулевого и первого уровня, а префиксом \My\m \= элементы последующих уровней. 
    /// </summary>
    [SecuritySafeCritical]
    static void LinqXml57()
    {
      CreateTask(topic5);
      TaskText(
@"Дан XML-документ и строки {S}_1 и {S}_2, содержащие различные пространства имен. 
Удалить в документе определения исходных пространств имен и определить 
в корневом элементе два префикса пространств имен: префикс \Mx\m, связанный 
с {S}_1, и префикс \My\m, связанный с {S}_2. Снабдить префиксом \Mx\m элементы 
нулевого и первого уровня, а префиксом \My\m \= элементы последующих уровней. 
");
      string f = RandomFileName(5) + ".tst";
      XDocument doc2, doc1;
      XNamespace ns1, ns2;
      do
      {
        ns1 = RandomNamespace();
        ns2 = RandomNamespace();
        doc1 = RandomDoc();
        for (int i = 0; i < 1; i++)
          RemovePartAttributes(doc1);
        foreach (XElement e in doc1.Root.Descendants())
          if (RandomN(1, 3) != 1)
          {
            XNamespace ns11 = RandomNamespace();
            foreach (XElement e1 in e.DescendantsAndSelf())
              e1.Name = ns11 + e1.Name.LocalName;
          }
        doc2 = new XDocument(doc1);
        doc2.Root.Add(new XAttribute(XNamespace.Xmlns + "x", ns1.ToString()),
                      new XAttribute(XNamespace.Xmlns + "y", ns2.ToString()));
        // doc2.Descendants() includes the root, so an ancestor count of 0 or 1 covers levels zero
        // and one. The xmlns:x and xmlns:y attributes on the root make these names serialize with
        // the x and y prefixes.
        foreach (XElement e in doc2.Descendants())
          if (e.Ancestors().Count() <= 1)
            e.Name = ns1 + e.Name.LocalName;
          else
            e.Name = ns2 + e.Name.LocalName;
      } while (LongDoc(doc1) || LongDoc(doc2));
      DataS("Имя XML-документа: ", f, 0, 1);
      DataS("S_1 = ", ns1.ToString(), 100, 2);
      DataS("S_2 = ", ns2.ToString(), 200, 2);
      doc2.Save(f);
      ResultFileT(f, 1, 5);
      doc1.Save(f);
      DataFileT(f, 3, 5);
    }
    /// <summary>
    /// Дан XML-документ и строка {S}, содержащая некоторое пространство имен.
    /// Определить в корневом элементе префикс \Mnode\m, связанный с пространством
    /// имен, заданным в строке {S}, и добавить в каждый элемент первого уровня два 
    /// атрибута: атрибут \Mnode:count\m со значением, равным количеству потомков-узлов 
    /// для данного элемента, и атрибут \Mxml:count\m со значением, равным количеству 
    /// потомков-элементов для данного элемента (\Mxml\m \= префикс пространства имен XML).
    /// \P\SУказание\s. Использовать свойство Xml класса XNamespace.
    /// </summary>
    [SecuritySafeCritical]
    static void LinqXml58()
    {
      CreateTask(topic5);
      TaskText(@"
Дан XML-документ и строка {S}, содержащая некоторое пространство имен.
Определить в корневом элементе префикс \Mnode\m, связанный с пространством
имен, заданным в строке {S}, и добавить в каждый элемент первого уровня два 
атрибута: атрибут \Mnode:count\m со значением, равным количеству потомков-узлов 
для данного элемента, и атрибут \Mxml:count\m со значением, равным количеству 
потомков-элементов для данного элемента (\Mxml\m \= префикс пространства имен XML).
\P\SУказание\s. Использовать свойство Xml класса XNamespace.
");
      string f = RandomFileName(5) + ".tst";
      XDocument doc2, doc1;
      XNamespace ns;
      do
      {
        ns = RandomNamespace();
        doc1 = RandomDoc();
        for (int i = 0; i < 1; i++)
          RemovePartAttributes(doc1);
        doc2 = new XDocument(doc1);
        // With this declaration on the root, ns + "count" serializes as node:count. XNamespace.Xml
        // needs no declaration.
        doc2.Root.Add(new XAttribute(XNamespace.Xmlns + "node", ns));
        foreach (XElement e in doc2.Root.Elements())
          e.Add(
            new XAttribute(ns + "count", e.DescendantNodes().Count()),
            new XAttribute(XNamespace.Xml + "count", e.Descendants().Count()));
      } while (LongDoc(doc1) || LongDoc(doc2));
      DataS("Имя XML-документа: ", f, 100, 1);
      DataS("S = ", ns.ToString(), 200, 1);
      doc2.Save(f);
      ResultFileT(f, 1, 5);
      doc1.Save(f);
      DataFileT(f, 2, 5);
    }
    /// <summary>
    /// Дан XML-документ. В каждом из элементов первого уровня определен
    /// единственный префикс пространства имен, причем известно, что все атрибуты 
    /// с этим префиксом имеют целочисленные значения. Для каждого элемента 
    /// первого уровня и его элементов-потомков удвоить значения всех атрибутов 
    /// с префиксом пространства имен, определенным в этом элементе.
    /// </summary>
    [SecuritySafeCritical]
    static void LinqXml59()
    {
      CreateTask(topic5);
      TaskText(@"
Дан XML-документ. В каждом из элементов первого уровня определен
единственный префикс пространства имен, причем известно, что все атрибуты 
с этим префиксом имеют целочисленные значения. Для каждого элемента 
первого уровня и его элементов-потомков удвоить значения всех атрибутов 
с префиксом пространства имен, определенным в этом элементе.
");
      string f = RandomFileName(5) + ".tst";
      XDocument doc2, doc1;
      do
      {
        XNamespace ns1 = RandomNamespace();
        doc1 = RandomDoc();
        foreach (XElement e1 in doc1.Root.Elements())
        {
          ns1 = RandomNamespace();
          e1.Add(new XAttribute(XNamespace.Xmlns + RandomFileName(1), ns1));
          foreach (XAttribute a in from e in e1.DescendantsAndSelf()
                                   from a in e.Attributes() select a)
            if (RandomN(1, 2) == 1 && a.Name.NamespaceName == "")
            {
              a.Parent.Add(new XAttribute(ns1 + a.Name.LocalName, a.Value));
              a.Remove();
            }
        }
        doc2 = new XDocument(doc1);
        foreach (XElement e1 in doc2.Root.Elements())
        {
          XNamespace ns2 = (XNamespace)(from e2 in e1.Attributes()
                                        where e2.Name.Namespace ==
                                        XNamespace.Xmlns select e2).First().Value;
          // Only attributes in the namespace declared on this first-level element are doubled,
          // e.g. 7 becomes 14. The int cast throws unless each such value is integer text.
          foreach (XAttribute a in from e2 in e1.DescendantsAndSelf()
                                   from e3 in e2.Attributes() where e3.Name.Namespace == ns2 select e3)
            a.SetValue((int)a * 2);
        }
      } while (LongDoc(doc1) || LongDoc(doc2));
      DataS("Имя XML-документа: ", f, 0, 1);
      doc2.Save(f);
      ResultFileT(f, 1, 5);
      doc1.Save(f);
      DataFileT(f, 2, 5);
    }
    /// <summary>
    /// Дан XML-документ, корневой элемент которого содержит определения двух 
    /// префиксов пространств имен с именами \Mx\m и \My\m. Эти префиксы используются
    /// далее в именах некоторых элементов (у атрибутов префиксы отсутствуют).
    /// Удалить определение префикса \My\m и для всех элементов, снабженных этим
    /// префиксом, заменить его на префикс \Mx\m, а для всех элементов, снабженных
    /// префиксом \Mx\m, заменить его на префикс \Mxml\m пространства имен XML.
    /// </summary>
    [SecuritySafeCritical]
    static void LinqXml60()
    {
      CreateTask(topic5);
      TaskText(@"Дан XML-документ, корневой элемент которого содержит определения двух 
префиксов пространств имен с именами \Mx\m и \My\m. Эти префиксы используются
далее в именах некоторых элементов (у атрибутов префиксы отсутствуют).
Удалить определение префикса \My\m и для всех элементов, снабженных этим
префиксом, заменить его на префикс \Mx\m, а для всех элементов, снабженных
префиксом \Mx\m, заменить его на префикс \Mxml\m пространства имен XML.
");
      string f = RandomFileName(5) + ".tst";
      XDocument doc2, doc1;
      do
      {
        XNamespace ns1 = RandomNamespace();
        XNamespace ns2 = RandomNamespace();
        doc1 = RandomDoc();
        // Each descendant is given ns1 or ns2, or keeps its name when the random value is 3. The
        // root keeps its name.
        doc1.Root.Add(new XAttribute(XNamespace.Xmlns + "x", ns1),
                      new XAttribute(XNamespace.Xmlns + "y", ns2));
        foreach (XElement e in doc1.Root.Descendants())
          switch (RandomN(1, 3))
          {
            case 1:
              e.Name = ns1 + e.Name.LocalName;
              break;
            case 2:
              e.Name = ns2 + e.Name.LocalName;
              break;
          }
        doc2 = new XDocument(doc1);
        // The else-if makes each element change at most once. So y:a becomes x:a and is not then
        // moved on to xml:a, while x:b becomes xml:b.
        foreach (XElement e in doc2.Root.Descendants())
          if (e.Name.Namespace == ns2)
            e.Name = ns1 + e.Name.LocalName;
          else if (e.Name.Namespace == ns1)
            e.Name = XNamespace.Xml + e.Name.LocalName;
        // This runs after the renaming loop, when no element uses ns2 any more. The xml prefix
        // never needs a declaration.
        doc2.Root.Attribute(XNamespace.Xmlns + "y").Remove();
      } while (LongDoc(doc1) || LongDoc(doc2));
      DataS("Имя XML-документа: ", f, 0, 1);
      doc2.Save(f);
      ResultFileT(f, 1, 5);
      doc1.Save(f);
      DataFileT(f, 2, 5);
    }
    [SecuritySafeCritical]
    static string RandomFam()
    {
      return fam[RandomN(0, fam.Length - 1)] + " " + io[RandomN(0, io.Length - 1)] +
                                 "." + io[RandomN(0, io.Length - 1)] + ".";
    }
    [SecuritySafeCritical]
    static List<string> RandomFam(int n)
    {
      List<string> L = new List<string>(n);
      for (int i = 0; i < n; i++)
      {
        string s = RandomFam();
        // Candidates are redrawn until unused. If n exceeds the number of distinct fam/io
        // combinations, this loop never ends.
        while (L.IndexOf(s) != -1)
          s = RandomFam();
        L.Add(s);
      }
      return L;
    }
    [SecuritySafeCritical]
    static void Swap<T>(ref T a, ref T b)
    {
      T tmp = a;
      a = b;
      b = tmp;
    }
    [SecuritySafeCritical]
    static List<T> MakeDiff<T>(IEnumerable<T> d, int n)
    {
      // The first n entries of a shuffled index array give n distinct positions of d. n must not
      // exceed d.Count(), or a[i] is out of range.
      List<T> L = new List<T>(n);
      int[] a = new int[d.Count()];
      for (int i = 0; i < a.Length; i++)
        a[i] = i;
      for (int i = 0; i < d.Count(); i++)
        Swap<int>(ref a[RandomN(0, a.Length - 1)], ref a[RandomN(0, a.Length - 1)]);
      for (int i = 0; i < n; i++)
        L.Add(d.ElementAt(a[i]));
      return L;
    }
    [SecuritySafeCritical]
    static T RandomVal<T>(List<T> L)
    {
      // L must not be empty.
      return L[RandomN(0, L.Count - 1)];
    }
    [SecuritySafeCritical]
    static List<FitnessRecord> MakeFitness(int n)
    {
      // These are first-of-month dates from January 2000 to December 2010, 132 in all, of which 8
      // to 15 distinct ones are taken.
      List<DateTime> date1 = MakeDiff(from e in Enumerable.Range(2000, 11)
                                       from e1 in Enumerable.Range(1, 12)
                                       select new DateTime(e, e1, 1), RandomN(8, 15));
      // The cross product has between 64 and 225 pairs, so n must not exceed the product size for
      // the draw in use.
      return MakeDiff(from e1 in MakeDiff(Enumerable.Range(1, 200), RandomN(8, 15))
                      from e2 in date1
                      select new FitnessRecord(e1, e2), n);
    }
  }
}
