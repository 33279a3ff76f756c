/*
 * Generates eleven XML-editing exercises, each a private static method of the partial TaskMaker
 * subclass. Each method registers a task statement, builds a random source document with RandomDoc
 * and computes the expected answer on a deep copy. Generation repeats while LongDoc returns true
 * for the transformed copy. The method then reports the file name through DataS and writes both
 * documents under that one name in a fixed order. Several methods first call RemovePartAttributes
 * a number of times, some fixing that number for particular CurrentTest values, and LinqXml44 and
 * LinqXml49 also pick an attribute name from the source and report it as S.
 */
using System;
using System.Xml.Linq;
using System.Linq;
using System.Security;
using PT4;

namespace PT4LinqXml
{
	public partial class PT4LinqXml : TaskMaker
	{
		/// <summary>
		/// Expected result renames every non-root element to its parent's original name, a hyphen
		/// and its own name.
		/// </summary>
		[SecuritySafeCritical] private static void LinqXml39()
		{
			CreateTask(topic3);
			TaskText(@"Дан XML-документ. Для каждого элемента, кроме корня, изменить его имя,
добавив к нему слева исходное имя его родительского элемента, дополненное 
символом \<-\> (дефис). Например, элемент \Mcc\m третьего уровня, родительский 
элемент которого имеет имя \Mbb\m, должен получить имя \Mbb-cc\m.
\P\SУказание\s. Организовать перебор последовательности Descendants
\ корневого элемента в обратном порядке (используя метод Reverse).
");
			// One random name with the .tst extension is reused for both the result and the source
			// file.
			var fileName = RandomFileName(5) + ".tst";
			XDocument doc, doc1;
			// Both documents are regenerated together while LongDoc returns true for the copy, so
			// the pair written out always comes from the final pass.
			do
			{
				doc = RandomDoc();
				// The XDocument copy constructor makes a deep copy, so renaming doc1 leaves doc as
				// the untouched source.
				doc1 = new XDocument(doc);  
				// Descendants yields parents before children, and reversing it renames each child
				// before its parent, so e.Parent.Name is still the original name. For root a,
				// child b and grandchild c, c becomes "b-c" and then b becomes "a-b". In forward
				// order b would change first and c would become "a-b-c". The root is not in
				// Descendants and keeps its name.
				foreach (var e in doc1.Root.Descendants().Reverse())
						e.Name = e.Parent.Name.ToString() + "-" + e.Name.ToString();		 
			} while (LongDoc(doc1));
			DataS("Имя XML-документа: ", fileName);
			// The same file is written twice: first the expected result, registered with
			// ResultFileT, then the source, registered with DataFileT. After the second Save the
			// file on disk holds the source document.
			doc1.Save(fileName);
			ResultFileT(fileName);
			doc.Save(fileName);
			DataFileT(fileName);		// исходные данные
		}

		/// <summary>
		/// Expected result prefixes each attribute name with its element's name and a hyphen, root
		/// included.
		/// </summary>
		[SecuritySafeCritical] private static void LinqXml40()
		{
			CreateTask(topic3);
			TaskText(@"Дан XML-документ. Изменить имена атрибутов всех элементов, добавив слева 
к исходному имени атрибута имя содержащего его элемента, 
дополненное символом \<-\> (дефис). 
\P\SУказание\s. Так как свойство Name класса XAttribute доступно только для чтения, 
следует сформировать новую последовательность атрибутов с требуемыми именами 
и значениями (применяя метод Select к последовательности Attributes), 
после чего указать ее в качестве параметра метода ReplaceAttributes.
");
			var fileName = RandomFileName(5) + ".tst";
			XDocument doc, doc1;
			do
			{
				doc = RandomDoc();
				doc1 = new XDocument(doc);  
            	// XAttribute.Name cannot be set, so each element's attributes are rebuilt with new
            	// names and the same values. For element "item" with attribute "id" the result is
            	// "item-id". DescendantsAndSelf covers the root too.
            	foreach (var element in doc1.Root.DescendantsAndSelf())
	                element.ReplaceAttributes(element.Attributes().Select
	                        (e1 => new XAttribute(element.Name?.ToString() + "-" + e1.Name?.ToString(), e1.Value)));

			} while (LongDoc(doc1));
			DataS("Имя XML-документа: ", fileName);
			doc1.Save(fileName);
			ResultFileT(fileName);
			doc.Save(fileName);
			DataFileT(fileName);		// исходные данные
		}

		/// <summary>
		/// Expected result adds a sum attribute to each element that has child elements.
		/// </summary>
		[SecuritySafeCritical] private static void LinqXml41()
		{
			CreateTask(topic4);
			TaskText(@"
Дан XML-документ. Любой его элемент содержит либо набор дочерних элементов, 
либо текстовое представление вещественного числа. Добавить к каждому элементу, 
содержащему дочерние элементы, атрибут \Msum\m, равный сумме чисел, указанных 
в дочерних элементах. Сумма округляется до двух дробных знаков, незначащие 
нули не отображаются. Если ни один из дочерних элементов не содержит 
текстовое представление числа, то атрибут \Msum\m должен иметь значение~0.
\P\SУказание\s. Для преобразования текстового представления вещественного
числа в само число достаточно выполнить приведение к типу double элемента XML, 
содержащего это текстовое представление. Для указания числового значения 
атрибута \Msum\m достаточно передать в качестве второго параметра конструктора 
XAttribute вещественное число, округленное требуемым образом 
(с помощью функции Math.Round с двумя параметрами).
");
			var fileName = RandomFileName(5) + ".tst";
    		XDocument doc, docNew;
     		do
     		{
				doc = RandomDoc();
	            // Every leaf below the root gets a random number; dividing the integer by 100.0
	            // keeps at most two decimals, so 1234 becomes 12.34. The values are set before
	            // copying, so source and result share them.
	            foreach (var ee in doc.Root.Descendants().Where(e1 => !e1.HasElements))
	                ee.SetValue(RandomN(-10_000, 10_000) / 100.0);

    			docNew = new XDocument(doc);  
	            // DescendantsAndSelf includes the root, so the root also gets a sum when it has
	            // child elements.
	            foreach (var ae in docNew.Root.DescendantsAndSelf().Where(e1 => e1.HasElements))
	            {
        	        // Only direct children with no child elements are summed. A child that has
        	        // children of its own adds nothing, and an element with no such children gets
        	        // 0 through DefaultIfEmpty.
        	        double sum = ae.Elements().Where(e1 => !e1.HasElements).
            	               Select(e1 => (double) e1).DefaultIfEmpty().Sum();
	                // The double passed to XAttribute is written without trailing zeros, so 12.34
	                // + (-2.24) = 10.1 appears as "10.1".
	                ae.Add(new XAttribute("sum", Math.Round(sum,2)));
	            }
     		} while (LongDoc(docNew));
     		
			DataS("Имя XML-документа: ", fileName);
			docNew.Save(fileName);
			ResultFileT(fileName);
			doc.Save(fileName);
			DataFileT(fileName);		// исходные данные
		}

		/// <summary>
		/// Expected result gives each first-level element with children a sum child element.
		/// </summary>
		[SecuritySafeCritical] private static void LinqXml42()
		{
			CreateTask(topic4);
			TaskText(@"Дан XML-документ, в котором значения всех атрибутов являются текстовыми
представлениями вещественных чисел. Добавить к каждому элементу первого 
уровня, содержащему дочерние элементы, дочерний элемент \Msum\m, содержащий
текстовое представление суммы атрибутов всех дочерних элементов данного 
элемента. Сумма округляется до двух дробных знаков, незначащие нули 
не отображаются. Если ни один из дочерних элементов не содержит атрибутов, 
то элемент \Msum\m должен иметь значение~0.
");
			var fileName = RandomFileName(5) + ".tst";
    		XDocument doc, docNew;
    		// removeLevel is how many times RemovePartAttributes runs on the source. Tests 2 and 4
    		// fix it at 2 and 1; other tests keep the RandomN(1, 2) value.
    		var removeLevel = RandomN(1, 2);
			switch (CurrentTest())
			{
				case 2: removeLevel = 2; break;
				case 4: removeLevel = 1; break;
			}
     		do
     		{
				doc = RandomDoc();
    	        for (var i = 0; i < removeLevel; i++)  
    	            RemovePartAttributes(doc);
            	// Every attribute keeps its name but gets a random two-decimal value, as in
            	// LinqXml41.
            	foreach (var element in doc.Root.DescendantsAndSelf())
	                element.ReplaceAttributes(element.Attributes().Select
	                        (e1 => new XAttribute(e1.Name, RandomN(-10_000, 10_000) / 100.0)));

    			docNew = new XDocument(doc);  
	            // Root.Elements limits the work to first-level elements. Only attributes of their
	            // direct children are summed, and with none the sum is 0.
	            foreach (var ae in docNew.Root.Elements().Where(e1 => e1.HasElements))
	            {
        	        double sum = ae.Elements().SelectMany(e1 => e1.Attributes())
            	               .Select(e1 => (double) e1)
            	               .DefaultIfEmpty().Sum();
	                // SetElementValue adds a child named sum, or sets the value of an existing
	                // child with that name.
	                ae.SetElementValue("sum", Math.Round(sum,2));
	            }
     		} while (LongDoc(docNew));
     		
			DataS("Имя XML-документа: ", fileName);
			docNew.Save(fileName);
			ResultFileT(fileName);
			doc.Save(fileName);
			DataFileT(fileName);		// исходные данные
		}

		/// <summary>
		/// Expected result adds a max child to first-level elements that have children, taken over
		/// the attributes of all their descendants.
		/// </summary>
		[SecuritySafeCritical] private static void LinqXml43()
		{
			CreateTask(topic4);
			TaskText(@"Дан XML-документ, в котором значения всех атрибутов являются текстовыми
представлениями вещественных чисел. Добавить к каждому элементу первого 
уровня, содержащему дочерние элементы, дочерний элемент \Mmax\m, содержащий
текстовое представление максимального из значений атрибутов всех 
элементов-потомков данного элемента. Если ни один из элементов-потомков 
не содержит атрибутов, то элемент \Mmax\m не добавлять.
\P\SУказание\s. Для единообразной обработки двух ситуаций (наличие или отсутствие 
атрибутов у потомков) можно построить по последовательности атрибутов 
последовательность числовых значений Nullable-типа double?, применить к ней 
метод Max и добавить новый элемент \Mmax\m с помощью метода SetElementValue,
указав в качестве второго параметра результат, возвращенный методом Max. 
При отсутствии атрибутов у потомков метод Max вернет значение \O; 
в этом случае метод SetElementValue не будет создавать новый элемент.
");
			var fileName = RandomFileName(5) + ".tst";
    		XDocument doc, docNew;
    		var removeLevel = RandomN(1, 2);
			switch (CurrentTest())
			{
				case 2: removeLevel = 2; break;
				case 4: removeLevel = 1; break;
			}
     		do
     		{
				doc = RandomDoc();
    	        for (var i = 0; i < removeLevel; i++)  
    	            RemovePartAttributes(doc);
            	foreach (var element in doc.Root.DescendantsAndSelf())
	                element.ReplaceAttributes(element.Attributes().Select
	                        (e1 => new XAttribute(e1.Name, RandomN(-10_000, 10_000) / 100.0)));

    			docNew = new XDocument(doc);  
	            foreach (var ae in docNew.Root.Elements().Where(e1 => e1.HasElements))
	            {
        	        // Unlike LinqXml42, Descendants reaches every depth. Casting to double? makes
        	        // Max return null on an empty sequence instead of throwing.
        	        double? max = ae.Descendants().SelectMany(e1 => e1.Attributes()).
	            	               Select(e1 => (double?)e1).Max();
	                // When max is null, SetElementValue adds no element, so first-level elements
	                // whose descendants have no attributes stay unchanged.
	                ae.SetElementValue("max", max);
	            }
     		} while (LongDoc(docNew));
     		
			DataS("Имя XML-документа: ", fileName);
			docNew.Save(fileName);
			ResultFileT(fileName);
			doc.Save(fileName);
			DataFileT(fileName);		// исходные данные
		}

		/// <summary>
		/// Expected result adds a min attribute to elements, taken from attribute S on their
		/// descendants.
		/// </summary>
		[SecuritySafeCritical] private static void LinqXml44()
		{
			CreateTask(topic4);
			TaskText(@"Дан XML-документ и строка {S}. В строке записано имя одного из атрибутов
исходного документа; известно, что все атрибуты с указанным именем содержат 
текстовое представление вещественного числа. Для каждого элемента выполнить 
следующие действия: перебирая всех его потомков, содержащих атрибут {S},
найти минимальное значение данного атрибута и записать это значение в новый 
атрибут \Mmin\m обрабатываемого элемента. Если ни один из потомков элемента
не содержит атрибут {S}, то атрибут \Mmin\m к этому элементу не добавлять.
\P\SУказание\s. Использовать приведение атрибута Attribute({S}) к Nullable-типу
double?; если атрибут с указанным именем отсутствует, то будет возвращено 
значение \O. Для создания нового атрибута с найденным минимальным 
значением использовать метод SetAttributeValue; в случае 
значения \O атрибут создан не будет.
");
			var fileName = RandomFileName(5) + ".tst";
    		XDocument doc, docNew;
    		string s;
     		do
     		{
				doc = RandomDoc();
				// The query is deferred, but Count and ElementAt both run it before the values are
				// replaced. Replacement keeps the names, so s still names an attribute of the
				// source.
				var attributes = doc.Root.DescendantsAndSelf().SelectMany(e => e.Attributes());
				s = attributes.ElementAt(RandomN(0, attributes.Count() - 1)).Name.ToString();
	            foreach (var element in doc.Root.DescendantsAndSelf())
	                element.ReplaceAttributes(element.Attributes().Select
	                        (e1 => new XAttribute(e1.Name, RandomN(-10_000, 10_000) / 100.0)));

    			docNew = new XDocument(doc);  
	            // docNew.Descendants() starts at the root, so every element is visited.
	            // Descendants lacking s yield null, and Min skips nulls and returns null when none
	            // has s, as for leaves. SetAttributeValue with null adds no min attribute.
	            foreach (var el in docNew.Descendants())
	            {
    	            double? min = el.Descendants().Select(e1 => (double?) e1.Attribute(s)).Min();
	                el.SetAttributeValue("min", min);
	            }
     		} while (LongDoc(docNew)); 
			DataS("Имя XML-документа: ", fileName, 100);
			DataS("S = ", s, 200);
			docNew.Save(fileName);
			ResultFileT(fileName);
			doc.Save(fileName);
			DataFileT(fileName);		
		}

		/// <summary>
		/// Expected result inserts an odd-attr-count element as the first child of every element
		/// that has attributes.
		/// </summary>
		[SecuritySafeCritical] private static void LinqXml45()
		{
			CreateTask(topic4);
			TaskText(@"
Дан XML-документ. Для каждого элемента, имеющего атрибуты, добавить в начало 
его набора дочерних узлов элемент с именем \Modd-attr-count\m и логическим 
значением, равным true, если суммарное количество атрибутов данного элемента 
и всех его элементов-потомков является нечетным, и false в противном случае.
\P\SУказание\s. В качестве параметра конструктора XElement, определяющего
значение элемента, следует использовать логическое выражение; это позволит 
отобразить значение логической константы в соответствии со стандартом XML.
");
			var fileName = RandomFileName(5) + ".tst";
    		XDocument doc, docNew;
    		// Here removeLevel ranges over RandomN(0, 2), and tests 2, 3 and 4 fix it at 2, 0 and
    		// 1.
    		var removeLevel = RandomN(0, 2);
			switch (CurrentTest())
			{
				case 2: removeLevel = 2; break;
				case 3: removeLevel = 0; break;
				case 4: removeLevel = 1; break;
			}
     		do
     		{
				doc = RandomDoc();
    	        for (var i = 0; i < removeLevel; i++)  
    	            RemovePartAttributes(doc);

    			docNew = new XDocument(doc);  
	            // The count spans the element and all its descendants: one own attribute plus two
	            // on a child gives 3, so the value is true. The inserted elements have no
	            // attributes, so the HasAttributes filter skips them during the lazy traversal and
	            // they add nothing to later counts.
	            foreach (var ae in docNew.Descendants().Where(e1 => e1.HasAttributes))
	               ae.AddFirst(new XElement("odd-attr-count", 
	                   ae.DescendantsAndSelf().SelectMany(e1 => e1.Attributes()).Count() % 2 != 0));
     		} while (LongDoc(docNew));
     		
			DataS("Имя XML-документа: ", fileName);
			docNew.Save(fileName);
			ResultFileT(fileName);
			doc.Save(fileName);
			DataFileT(fileName);		// исходные данные
		}

		/// <summary>
		/// Expected result appends an odd-node-count attribute to each element that has child
		/// elements.
		/// </summary>
		[SecuritySafeCritical] private static void LinqXml46()
		{
			CreateTask(topic4);
			TaskText(@"Дан XML-документ. Для каждого элемента, имеющего дочерние элементы,
добавить в конец его набора атрибутов атрибут с именем \Modd-node-count\m 
и логическим значением, равным true, если суммарное количество дочерних узлов 
у всех его дочерних элементов является нечетным, и false в противном случае.
");
			var fileName = RandomFileName(5) + ".tst";
    		XDocument doc, docNew;
    		var removeLevel = RandomN(0, 2);
			switch (CurrentTest())
			{
				case 2: removeLevel = 2; break;
				case 3: removeLevel = 0; break;
				case 4: removeLevel = 1; break;
			}
     		do
     		{
				doc = RandomDoc();
    	        for (var i = 0; i < removeLevel; i++)  
    	            RemovePartAttributes(doc);

    			docNew = new XDocument(doc);  
	            // Nodes counts every node kind of each direct child element. A child with one text
	            // node plus a child with two elements gives 3, so the value is true. Attributes
	            // are not nodes, so the added attributes never change another element's count.
	            foreach (var ae in docNew.Descendants().Where(e1 => e1.HasElements))
	               ae.Add(new XAttribute("odd-node-count", 
	                      ae.Elements().SelectMany(e1 => e1.Nodes()).Count() % 2 != 0));
     		} while (LongDoc(docNew)); 
			DataS("Имя XML-документа: ", fileName);
			docNew.Save(fileName);
			ResultFileT(fileName);
			doc.Save(fileName);
			DataFileT(fileName);		
		}

		/// <summary>
		/// Expected result adds has-comments after the first child element of each element that has
		/// child elements.
		/// </summary>
		[SecuritySafeCritical] private static void LinqXml47()
		{
			CreateTask(topic4);
			TaskText(@"Дан XML-документ. Для каждого элемента, имеющего хотя бы один дочерний
элемент, добавить дочерний элемент с именем \Mhas-comments\m и логическим
значением, равным true, если данный элемент содержит в числе своих 
узлов-потомков один или более комментариев, и false в противном случае. 
Новый элемент добавить после первого имеющегося дочернего элемента.
");
			var fileName = RandomFileName(5) + ".tst";
    		XDocument doc, docNew;
    		var removeLevel = RandomN(0, 2);
			switch (CurrentTest())
			{
				case 2: removeLevel = 2; break;
				case 3: removeLevel = 0; break;
				case 4: removeLevel = 1; break;
			}
     		do
     		{
				doc = RandomDoc();
    	        for (var i = 0; i < removeLevel; i++)  
    	            RemovePartAttributes(doc);

    			docNew = new XDocument(doc);  
	            // DescendantNodes looks at every depth, not just direct children. The inserted
	            // element holds only text, so it contains no comment and, having no child
	            // elements, is skipped when the traversal reaches it.
	            foreach (var ae in docNew.Descendants().Where(e1 => e1.HasElements))
 	               	ae.Elements().First().AddAfterSelf(new XElement("has-comments", 
 	               		ae.DescendantNodes().OfType<XComment>().Any()));
     		} while (LongDoc(docNew));
			DataS("Имя XML-документа: ", fileName);
			docNew.Save(fileName);
			ResultFileT(fileName);
			doc.Save(fileName);
			DataFileT(fileName);		
		}

		/// <summary>
		/// Expected result adds has-instructions before the last child node of each element with at
		/// least two child nodes.
		/// </summary>
		[SecuritySafeCritical] private static void LinqXml48()
		{
			CreateTask(topic4);
			TaskText(@"Дан XML-документ. Для каждого элемента, имеющего не менее двух дочерних 
узлов, добавить дочерний элемент с именем \Mhas-instructions\m и логическим
значением, равным true, если данный элемент содержит в числе своих дочерних 
узлов одну или более инструкций обработки, и false в противном случае. 
Новый элемент добавить перед последним имеющимся дочерним узлом.
");
			var fileName = RandomFileName(5) + ".tst";
    		XDocument doc, docNew;
     		do
     		{
				doc = RandomDoc();
    	        // Here RemovePartAttributes always runs twice, with no per-test choice.
    	        for (var i = 0; i < 2; i++)  
    	            RemovePartAttributes(doc);

    			docNew = new XDocument(doc);  
	            // Nodes counts text, comments and instructions as well as elements, and the
	            // instruction check looks only at direct children. The inserted element has one
	            // text node, so it fails the two-node filter when traversed.
	            foreach (var ae in docNew.Descendants().Where(e1 => e1.Nodes().Count() >= 2))
 	               	ae.LastNode.AddBeforeSelf(new XElement("has-instructions", 
 	               		ae.Nodes().OfType<XProcessingInstruction>().Any()));
     		} while (LongDoc(docNew));
			DataS("Имя XML-документа: ", fileName);
			docNew.Save(fileName);
			ResultFileT(fileName);
			doc.Save(fileName);
			DataFileT(fileName);		
		}

		/// <summary>
		/// Expected result adds total-time to the root: the sum of every S attribute, read as a
		/// duration.
		/// </summary>
		[SecuritySafeCritical] private static void LinqXml49()
		{
			CreateTask(topic4);
			TaskText(@"Дан XML-документ и строка {S}. В строке записано имя одного из атрибутов
исходного документа; известно, что все атрибуты с указанным именем содержат 
представление некоторого промежутка времени (в днях, часах, минутах 
и секундах) в формате, принятом в стандарте XML. Добавить в корневой элемент 
атрибут \Mtotal-time\m, равный суммарному значению промежутков времени, указанных
во всех атрибутах {S} исходного документа.
\P\SУказание\s. Использовать приведение объекта XAttribute к типу TimeSpan. 
Для суммирования полученных промежутков времени использовать 
метод Aggregate и операцию \<+\> для типа TimeSpan.
");
			var fileName = RandomFileName(5) + ".tst";
    		XDocument doc, docNew;
    		string s;
     		do
     		{
				doc = RandomDoc();
    	        // The loop body runs exactly once.
    	        for (var i = 0; i < 1; i++)  
    	            RemovePartAttributes(doc);
				// As in LinqXml44, s is picked before the values are replaced, and the names are
				// kept.
				var attributes = doc.Root.DescendantsAndSelf().SelectMany(e => e.Attributes());
				s = attributes.ElementAt(RandomN(0, attributes.Count() - 1)).Name.ToString();
	            // Each value becomes a TimeSpan of 0–1 days, 0–23 hours, 0–59 minutes and 0–59
	            // seconds. XAttribute writes it as an XML duration such as P1DT2H3M4S.
	            foreach (var element in doc.Root.DescendantsAndSelf())
	                element.ReplaceAttributes(element.Attributes().Select(e1 =>
		               new XAttribute(e1.Name, new TimeSpan(RandomN(0, 1), 
		                                RandomN(0, 23), RandomN(0, 59), RandomN(0, 59)))));
    			docNew = new XDocument(doc);  
    			// Elements without s contribute TimeSpan.Zero, so every element counts. The
    			// sequence always holds at least the root, which Aggregate without a seed needs.
    			// For example, P1DT2H plus PT3H gives P1DT5H.
    			TimeSpan? total = docNew.Descendants().Select(e1 => 
    				(TimeSpan?)e1.Attribute(s) ?? TimeSpan.Zero).Aggregate((seed, e1) => seed + e1);
				// total-time is added only after summing, so it never enters its own sum.
				docNew.Root.SetAttributeValue("total-time", total);
     		} while (LongDoc(docNew)); 
			DataS("Имя XML-документа: ", fileName, 100);
			DataS("S = ", s, 200);
			docNew.Save(fileName);
			ResultFileT(fileName);
			doc.Save(fileName);
			DataFileT(fileName);		
		}
	}
}
