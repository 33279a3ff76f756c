/*
 * Builds one exercise task: after registering its description, it draws a random class range,
 * keeps the pupils whose class lies in that inclusive range, sorts them by class descending and
 * then by name, and formats each one as an attribute string. The range is shown as input data, and
 * the pupil count followed by the formatted lines are given as results.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using ABCDatabases;
using xPT4MakerNetX;

namespace xPT4ArrObj
{
	public partial class xPT4ArrObj
	{

		public static void Taska14()
		{
			pt.NewTask(46, topic, @"
Етап 1

Передбачити, що кількість та порядок об'єктів заздалегідь невідомі
Прочитати об'єкти стандартного потоку введення
Побудувати масив об'єктів
Порахувати загальну кількість учнів в об'єкті-колекції
Вивести інформацию в стандартний потік виводу
Ознайомитися з об'єктом-колекцією з двовимірним списком з різного роду атрибутами, серед яих - елемент списку - стандартне ПІБ
Зробити список прізвищ учнів за виводом атрибутів.
Зробити друк згрупованих прізвищ учнів, згрупувати за класом.

Використати об'єкт типу розробленогоPupil у вигляді об'єкту-класу ResultPupil.

Далі, при обчисленнях проміжних значень слід використовувати тип char (reference type). Це дозволить обчислювальні вирази зробити більш компактними.
Кожний об'єкт типу реферального (reference) типу являє собою саме змінну такого типу.

При визначенні змінної типу char (reference type) в програмі вона завжди має значення null (порожньо).
Для того щоб встановити нове значення змінної, необхідно встановити конкретний об'єкт. Це робиться за допомогою оператора new.
Завдяки цьому, конструктору стає доступним поле reference типу (явно). Завдяки цьому відкривається можливість установки (задавання значення ) атрибутів reference-об'єкту.
Після цього можна використовувати метод toString, щоб вивести значення у вікно стандартного виводу.

Для того, щоб показувати роботу по заливанню об'єкта-колекції згенерованими даними типу Random, слід використати св-во ShortFIO2Atr об'єкта xPTM. xPTM є елементом класу NX. NX.xPT4M.ShortFIO2Atr //Task14
");

			// c2 takes c1 as its lower bound, so the range filtered below starts at c1.
			int c1 = pt.Random(5,11); int c2 = pt.Random(c1,11);
			var pupils = ABCDatabases.ABCDatabases.GetPupils();

			//Вывести c-диапазон
			pt.SetWidth(2);
			// Width 2 applies only to this data line and is reset right after.
			pt.Data("C_1 = ", c1, "C_2 = ", c2);
			pt.SetWidth(0);
			//собрать прізвища учнів із attr класів (групы) c1..c2 - рядки такого вигляду: клac (str), Прізвище (str), attr1, ...,  attrN
			var query =
				from p
				in pupils
				where p.Cls >= c1 && p.Cls <= c2
				orderby p.Cls descending, p.Name
				select ABCDatabases.ABCDatabases.PrintAttributeString(p);
			// ToArray runs the deferred query once, so the count and the lines come from the same
			// result; with c1 = 7 and c2 = 9, class 9 pupils come first, each class sorted by
			// name.
			var lines = query
				
				.ToArray();
			pt.SetWidth(2);
			// The count comes before the lines, so a range with no pupils yields 0 and an empty
			// list.
			pt.Res("", lines.Length);
			pt.Res(lines);
		}
	}
}
