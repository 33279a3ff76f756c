/*
 * Two static methods each define one task in the same order: they register the statement text,
 * generate three numbered data sets that each pair a random input with its expected result, then
 * set the test count.
 */
using System;
using System.Linq;
using System.Numerics;
using PABCSystem;
using System.Windows.Forms;
using static PT4.TaskMaker;
using static PABCSystem.PABCSystem;


namespace xPT4AFunc
{
	[Make]
	public partial class xPT4AFunc
	{
		public static void TaskA02()
		{
			NewTask(36, "Натуральные числа обозначим словами от единицы до девяти. Слово записывается шифром, " +
						"составленным из этих цифр (например, четырем соответствует шифр 4, а тринадцати — шифр 13). " +
						"Какое наибольшее число подряд идущих натуральных чисел можно записать шифром «159»? " +
						"Если таких чисел несколько, в ответе укажите наибольшее из них.");
			for (int i = 1; i <= 3; i++)
			{
				int n = Random(3, 20);
				// Each set stores N with the sum of the first N odd numbers, which equals N
				// squared. For N = 3, the terms are 1, 3 and 5, and the sum is 9.
				GenDataF1("SumA1", "N", i, 2, 3, n, ArrGen(n, k => 2 * k + 1).Sum());
			}
			// The count matches the three data sets generated by the loop above.
			SetTestCount(3);
		}

		public static void TaskA03()
		{
			NewTask(36, "Обозначим натуральные числа от 30 до 99 словами «десяток» и «единица». Слово записывается шифром, состоящим из двух этих цифр. " +
						"Например, цифра 4 обозначается символом «4», а двадцать три — «23». " +
						"При этом кодируются только числа от 30 до 99, а все другие пары букв, не соответствующие числам, в шифровании не участвуют. " +
						"Шифр считается корректным, если любое наибольшее по размеру слово шифра можно разбить на слова, соответствующие кодируемым числам " +
						"и только они. Например, «десятьединица» — правильный шифр, а «десятьсвадьбой» — неверный. " +
						"У Вовы есть ребус: «___десятьединица», где на месте пропусков стоит окончание записи некоторого числа из интервала от 30 до 99. " +
						"Задача: определить минимально возможную длину шифра числа, удовлетворяющего ребусу.");
			for (int i = 1; i <= 3; i++)
			{
				int x = Random(0, 200);
				// The expected value is true only for an odd X from 10 to 99. For example, 57
				// gives true, while 58 and 101 give false.
				GenDataB("Odd2d", "X", i, 3, x, x.Odd() && x.Abs().Between(10, 99));
			}
			SetTestCount(3);
		}
	}
}
