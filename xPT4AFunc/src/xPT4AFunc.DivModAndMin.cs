/*
 * Builds two exercises in the partial class: dividing with rounding to a given number of digits,
 * and finding the smaller of two numbers. Each method passes its statement text to NewTask, then
 * makes three random data sets. For each set it records the inputs together with the expected
 * answer computed here in C#, and it ends by setting the test count to 3.
 */
namespace xPT4AFunc
{
			using System;
			using g = PABCSystem;
			
			public partial class xPT4AFunc
			{
						
						public static void TaskA22()
						{
									// The statement text contains one computed value.
									// Math.Round(228.375 / 325.4036..., 2) is about 0.7018, which
									// rounds to 0.7. The double is turned into text with the
									// current culture, so the decimal separator may be a comma.
									NewTask(36,
										"Часто при использовании функций приходится применять целочисленные " +
										"операции деления «div» и взятия остатка от деления «mod». Например, если в " +
										"письменном виде решить подобный пример:" + Environment.NewLine +
										"   " + Environment.NewLine +
										"314 : 27 = 11, остаток 17 — 11 — это целая часть " +
										"результата, то есть м.б. записана как «314 div 27», а 17 — остаток, что м.б. " +
										"записана как «314 mod 27». Для того, чтобы перевести результат в число с " +
										"плавающей точкой, нужно к числу 11 приписать дробную часть " +
										"17 / 27 = 0.62962962962962962962962962962963; или то, что обычно записывается как 11.629629629629629629629629629629\r" +
										"228.37500000000000000000000000000" + Environment.NewLine +
										"/" + Environment.NewLine +
										"325.40360028645368635155777751970 = " + Math.Round(228.37500000000000000000000000000 / 325.40360028645368635155777751970, 2) + ".\r" +
										"" + Environment.NewLine +
										"   Напишите функцию «DivMod (X, Y: real; D: byte): real;», " +
										"которая возвращает результат деления переменной «X» на переменную «Y» с " +
										"округлением до «D» цифр после запятой." + Environment.NewLine +
										"   " + Environment.NewLine +
										"Пример: " + Environment.NewLine +
										"    Для входных данных(изменять исходные переменные внутри функции нельзя!): Дано: X = 99, Y = 9, D = 2; Результат: 11.00000000000000000000000000000 = 11" + Environment.NewLine +
										"    Для входных данных: Дано: X = 14, Y = 9, D = 3; Результат: 1.55555555555555555555555555556 = 1.556" + Environment.NewLine +
										"    Для входных данных: Дано: X = 103, Y = 8, D = 3; Результат: 12.87500000000000000000000000000 = 12.875" + Environment.NewLine +
										"" + Environment.NewLine +
										"(Автор: И." + Environment.NewLine +
										"Петров)\r" +
										"");
									// The loop index i is the number of the data set, so it runs
									// 1 to 3.
									for (int i = 1, last = 3; i <= last; i++)
									{
												var n = g.PABCSystem.Random(40, 99);
												var m = g.PABCSystem.Random(5, 10);
												// d is the number of digits after the point, used
												// both as shown input D and as the rounding
												// precision for the expected result.
												var d = g.PABCSystem.Random(1, 4);
												// Expected result is n / m rounded to d places. For example,
												// 14, 9 and 3 give 1.556.
												PT4.TaskMaker.DataR(g.PABCSystem.df("X_", i) + " = ", n, 100, i + 1, 5);
												PT4.TaskMaker.DataR(g.PABCSystem.df("Y_", i) + " = ", m, 0, i + 1, 5);
												PT4.TaskMaker.DataN(g.PABCSystem.df("D_", i) + " = ", d, 200, i + 1, 1);
												// The cast to double makes n / m a real division;
												// without it 14 / 9 would give the integer 1.
												// Math.Round with no mode rounds halves to even, so
												// 45 / 8 = 5.625 with d = 2 gives 5.62, not 5.63.
												PT4.TaskMaker.ResultR(g.PABCSystem.df(g.PABCSystem.df(g.PABCSystem.df("DivMod(X_", i) + ", Y_", i) + ", D_", i) + ") = ", Math.Round((double)n / m, d), 0, i + 1, 7);
									}
									
									// The count of 3 matches the three data sets the loop
									// produces.
									PT4.TaskMaker.SetTestCount(3);
						}
						
						public static void TaskA23()
						{
									NewTask(36,
										"Напишите функцию для поиска минимального числа из двух данных " +
										"чисел:" + Environment.NewLine +
										"   {'function Min(b1, b2: real): real;'}" + Environment.NewLine +
										"" + Environment.NewLine +
										"Пример 1:" + Environment.NewLine +
										"   Для входных данных: 1> 20; 2> 35; результат: 20" + Environment.NewLine +
										"" + Environment.NewLine +
										"(Автор: С." + Environment.NewLine +
										"Иванов)\r" +
										"");
									for (int i = 1, last = 3; i <= last; i++)
									{
												// x and y are drawn independently, so they can be
												// equal; Math.Min then returns that shared value,
												// for example 42 and 42 give 42.
												var x = g.PABCSystem.Random(10, 99);
												var y = g.PABCSystem.Random(10, 99);
												// The expected result is the smaller value. For example,
												// 35 and 20 give 20.
												GenDataF("Min", "X", "Y", i, x, y, Math.Min(x, y));
									}
									
									// As in TaskA22, the count equals the loop's three data sets.
									PT4.TaskMaker.SetTestCount(3);
						}
			}
}
