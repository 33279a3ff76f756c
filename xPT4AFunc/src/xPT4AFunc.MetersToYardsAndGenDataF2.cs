/*
 * Sets up one task and supplies helpers that write a function's inputs and expected outputs
 * through the PT4 task-maker calls. TaskA17 creates the task from a fixed text built character by
 * character. It then runs three rounds; in each it draws a length in meters, computes that length
 * in yards and passes both to GenDataF1. Last, it sets the test count to three. Each GenDataF2
 * overload handles functions with one, two or three integer or real arguments: it writes each
 * argument as a data item, then one result item holding all the outputs, and every item in that
 * call is tied to the round number num.
 */
using System;
using System.Windows.Forms;
using System.Numerics;
using static PABCSystem.PABCSystem;
using static PT4.TaskMaker;

namespace xPT4AFunc
{
	public partial class xPT4AFunc
	{
		/// <summary>
		/// Builds the task and all of its test rounds in a single call; nothing else here depends
		/// on state left by this method.
		/// </summary>
		public static void TaskA17()
		{
			// The number 36 and the assembled text go to NewTask unchanged; the text is joined
			// from ChrAnsi codes with three literal carriage returns between its pieces.
			NewTask(36, char.ToString(ChrAnsi(169)) + char.ToString(ChrAnsi(179)) + char.ToString(ChrAnsi(34)) + char.ToString(ChrAnsi(237)) + char.ToString(ChrAnsi(245)) + char.ToString(ChrAnsi(134)) + char.ToString(ChrAnsi(173)) + char.ToString(ChrAnsi(181)) + char.ToString(ChrAnsi(244)) + char.ToString(ChrAnsi(178))
						 + char.ToString(ChrAnsi(250)) + char.ToString(ChrAnsi(202)) + char.ToString(ChrAnsi(173)) + char.ToString(ChrAnsi(121)) + char.ToString(ChrAnsi(168)) + char.ToString(ChrAnsi(121)) + char.ToString(ChrAnsi(48)) + char.ToString(ChrAnsi(93)) + char.ToString(ChrAnsi(83)) + char.ToString(ChrAnsi(103)) + char.ToString(ChrAnsi(120))
						 + char.ToString(ChrAnsi(134)) + char.ToString(ChrAnsi(99)) + char.ToString(ChrAnsi(52)) + char.ToString(ChrAnsi(94)) + char.ToString(ChrAnsi(181)) + char.ToString(ChrAnsi(109)) + char.ToString(ChrAnsi(173)) + char.ToString(ChrAnsi(83)) + char.ToString(ChrAnsi(174)) + char.ToString(ChrAnsi(249)) + char.ToString(ChrAnsi(229))
						 + char.ToString(ChrAnsi(181)) + char.ToString(ChrAnsi(177)) + char.ToString(ChrAnsi(231)) + char.ToString(ChrAnsi(230)) + char.ToString(ChrAnsi(240)) + char.ToString(ChrAnsi(166)) + char.ToString(ChrAnsi(231)) + char.ToString(ChrAnsi(227)) + char.ToString(ChrAnsi(147)) + char.ToString(ChrAnsi(243)) + char.ToString(ChrAnsi(183))
						 + char.ToString(ChrAnsi(245)) + char.ToString(ChrAnsi(170)) + char.ToString(ChrAnsi(43)) + char.ToString(ChrAnsi(34)) + char.ToString(ChrAnsi(237)) + char.ToString(ChrAnsi(232)) + char.ToString(ChrAnsi(35)) + char.ToString(ChrAnsi(236)) + char.ToString(ChrAnsi(237)) + char.ToString(ChrAnsi(36)) + char.ToString(ChrAnsi(180)) + char.ToString(ChrAnsi(104))
						 + char.ToString(ChrAnsi(229)) + char.ToString(ChrAnsi(125)) + char.ToString(ChrAnsi(34)) + char.ToString(ChrAnsi(122)) + char.ToString(ChrAnsi(135)) + char.ToString(ChrAnsi(120)) + char.ToString(ChrAnsi(48)) + "\r" + char.ToString(ChrAnsi(242)) + char.ToString(ChrAnsi(169)) + char.ToString(ChrAnsi(166)) + char.ToString(ChrAnsi(230)) + char.ToString(ChrAnsi(229)) + char.ToString(ChrAnsi(231))
						 + char.ToString(ChrAnsi(176)) + char.ToString(ChrAnsi(162)) + char.ToString(ChrAnsi(131)) + char.ToString(ChrAnsi(228)) + char.ToString(ChrAnsi(240)) + char.ToString(ChrAnsi(179)) + char.ToString(ChrAnsi(237)) + char.ToString(ChrAnsi(235)) + char.ToString(ChrAnsi(51)) + char.ToString(ChrAnsi(166)) + char.ToString(ChrAnsi(247)) + char.ToString(ChrAnsi(34))
						 + char.ToString(ChrAnsi(57)) + char.ToString(ChrAnsi(170)) + char.ToString(ChrAnsi(175)) + char.ToString(ChrAnsi(179)) + char.ToString(ChrAnsi(177)) + char.ToString(ChrAnsi(180)) + char.ToString(ChrAnsi(136)) + char.ToString(ChrAnsi(232)) + char.ToString(ChrAnsi(241)) + char.ToString(ChrAnsi(232)) + char.ToString(ChrAnsi(171)) + char.ToString(ChrAnsi(170))
						 + char.ToString(ChrAnsi(43)) + char.ToString(ChrAnsi(82)) + char.ToString(ChrAnsi(182)) + char.ToString(ChrAnsi(45)) + char.ToString(ChrAnsi(177)) + char.ToString(ChrAnsi(173)) + char.ToString(ChrAnsi(34)) + char.ToString(ChrAnsi(43)) + char.ToString(ChrAnsi(229)) + char.ToString(ChrAnsi(168)) + char.ToString(ChrAnsi(231)) + char.ToString(ChrAnsi(166))
						 + char.ToString(ChrAnsi(88)) + char.ToString(ChrAnsi(180)) + char.ToString(ChrAnsi(176)) + char.ToString(ChrAnsi(179)) + char.ToString(ChrAnsi(177)) + char.ToString(ChrAnsi(164)) + char.ToString(ChrAnsi(235)) + char.ToString(ChrAnsi(165)) + char.ToString(ChrAnsi(230)) + char.ToString(ChrAnsi(65)) + char.ToString(ChrAnsi(36)) + char.ToString(ChrAnsi(181))
						 + char.ToString(ChrAnsi(35)) + char.ToString(ChrAnsi(169)) + char.ToString(ChrAnsi(43)) + char.ToString(ChrAnsi(132)) + char.ToString(ChrAnsi(103)) + char.ToString(ChrAnsi(239)) + char.ToString(ChrAnsi(170)) + char.ToString(ChrAnsi(171)) + char.ToString(ChrAnsi(174)) + char.ToString(ChrAnsi(173)) + char.ToString(ChrAnsi(175)) + char.ToString(ChrAnsi(179))
						 + char.ToString(ChrAnsi(182)) + char.ToString(ChrAnsi(131)) + char.ToString(ChrAnsi(185)) + char.ToString(ChrAnsi(236)) + char.ToString(ChrAnsi(178)) + char.ToString(ChrAnsi(52)) + "\r" + char.ToString(ChrAnsi(117)) + char.ToString(ChrAnsi(173)) + char.ToString(ChrAnsi(241)) + char.ToString(ChrAnsi(40)) + char.ToString(ChrAnsi(182)) + char.ToString(ChrAnsi(176))
						 + char.ToString(ChrAnsi(131)) + char.ToString(ChrAnsi(180)) + char.ToString(ChrAnsi(227)) + char.ToString(ChrAnsi(178)) + char.ToString(ChrAnsi(62)) + char.ToString(ChrAnsi(108)) + char.ToString(ChrAnsi(182)) + char.ToString(ChrAnsi(123)) + char.ToString(ChrAnsi(183)) + char.ToString(ChrAnsi(178)) + char.ToString(ChrAnsi(38)) + char.ToString(ChrAnsi(35)) + char.ToString(ChrAnsi(234))
						 + char.ToString(ChrAnsi(58)) + char.ToString(ChrAnsi(247)) + char.ToString(ChrAnsi(82)) + char.ToString(ChrAnsi(81)) + char.ToString(ChrAnsi(236)) + char.ToString(ChrAnsi(102)) + char.ToString(ChrAnsi(232)) + char.ToString(ChrAnsi(104)) + char.ToString(ChrAnsi(42)) + char.ToString(ChrAnsi(234)) + char.ToString(ChrAnsi(57)) + char.ToString(ChrAnsi(34)) + char.ToString(ChrAnsi(50))
						 + char.ToString(ChrAnsi(61)) + char.ToString(ChrAnsi(34)) + char.ToString(ChrAnsi(60)) + char.ToString(ChrAnsi(122)) + char.ToString(ChrAnsi(183)) + char.ToString(ChrAnsi(121)) + char.ToString(ChrAnsi(185)) + char.ToString(ChrAnsi(103)) + char.ToString(ChrAnsi(130)) + char.ToString(ChrAnsi(242)) + char.ToString(ChrAnsi(51)) + char.ToString(ChrAnsi(171)) + char.ToString(ChrAnsi(151))
						 + char.ToString(ChrAnsi(58)) + char.ToString(ChrAnsi(230)) + char.ToString(ChrAnsi(64)) + char.ToString(ChrAnsi(119)) + char.ToString(ChrAnsi(185)) + char.ToString(ChrAnsi(118)) + char.ToString(ChrAnsi(167)) + char.ToString(ChrAnsi(43)) + char.ToString(ChrAnsi(245)) + char.ToString(ChrAnsi(243)) + char.ToString(ChrAnsi(55)) + char.ToString(ChrAnsi(232)) + char.ToString(ChrAnsi(180)) + char.ToString(ChrAnsi(72))
						 + char.ToString(ChrAnsi(178)) + char.ToString(ChrAnsi(173)) + char.ToString(ChrAnsi(95)) + char.ToString(ChrAnsi(230)) + char.ToString(ChrAnsi(99)) + char.ToString(ChrAnsi(176)) + char.ToString(ChrAnsi(174)) + char.ToString(ChrAnsi(169)) + char.ToString(ChrAnsi(183)) + char.ToString(ChrAnsi(180)) + "\r" + char.ToString(ChrAnsi(170)) + char.ToString(ChrAnsi(38)) + char.ToString(ChrAnsi(176)) + char.ToString(ChrAnsi(167))
						 + char.ToString(ChrAnsi(173)) + char.ToString(ChrAnsi(176)) + char.ToString(ChrAnsi(177)) + char.ToString(ChrAnsi(230)) + char.ToString(ChrAnsi(218)) + char.ToString(ChrAnsi(179)) + char.ToString(ChrAnsi(37)) + char.ToString(ChrAnsi(38)) + char.ToString(ChrAnsi(35)) + char.ToString(ChrAnsi(172)) + char.ToString(ChrAnsi(229)) + char.ToString(ChrAnsi(170))
						 + char.ToString(ChrAnsi(180)) + char.ToString(ChrAnsi(184)) + char.ToString(ChrAnsi(237)) + char.ToString(ChrAnsi(229)) + char.ToString(ChrAnsi(173)) + char.ToString(ChrAnsi(40)) + char.ToString(ChrAnsi(178)) + char.ToString(ChrAnsi(237)) + char.ToString(ChrAnsi(176)) + char.ToString(ChrAnsi(230)) + char.ToString(ChrAnsi(241)) + char.ToString(ChrAnsi(171))
						 + char.ToString(ChrAnsi(249)) + char.ToString(ChrAnsi(171)) + char.ToString(ChrAnsi(171)) + char.ToString(ChrAnsi(229)) + char.ToString(ChrAnsi(43)) + char.ToString(ChrAnsi(173)) + char.ToString(ChrAnsi(177)) + char.ToString(ChrAnsi(168)) + char.ToString(ChrAnsi(228)) + char.ToString(ChrAnsi(182)) + char.ToString(ChrAnsi(167)) + char.ToString(ChrAnsi(38))
						 + char.ToString(ChrAnsi(52)) + char.ToString(ChrAnsi(182)) + char.ToString(ChrAnsi(177)) + char.ToString(ChrAnsi(174)) + char.ToString(ChrAnsi(214)) + char.ToString(ChrAnsi(235)) + char.ToString(ChrAnsi(237)) + char.ToString(ChrAnsi(235)) + char.ToString(ChrAnsi(176)));
			// The loop counter is the round number passed to GenDataF1 as num, so rounds are
			// numbered 1, 2 and 3, and the count of three agrees with SetTestCount(3) below.
			for (var i = 1; i <= 3; i++)
			{
				// p is a real length in meters drawn between 10 and 80, so each round gets
				// different input.
				double p = Random(10.0, 80.0);
				// The expected result is p divided by 0.9144, the exact number of meters in one
				// yard; for example, p = 45.72 gives 45.72 / 0.9144 = 50. The two 5s are passed to
				// GenDataF1 as they stand.
				GenDataF1("MetersToYards", "M", i, 5, 5, p, (p / 0.9144));
			}
			SetTestCount(3);
		}


		/// <summary>
		/// Real two-argument form: p1 and p2 become separate DataR items and r1 with r2 one
		/// ResultR2 item. The inputs pass 100 and 200 in the same argument slot where the result
		/// passes 0, and all three items pass num + 1, so one call's items share that value and
		/// each step in num shifts it by one.
		/// </summary>
		public static void GenDataF2(string name, string par1, string par2, int num, double p1, double p2, double r1, double r2)
		{
			// Data labels end with " = " after df has handled the parameter piece and num; the
			// last argument is 5 for each real input here.
			DataR(df(par1 + "_", num) + " = ", p1, 100, num + 1, 5);
			DataR(df(par2 + "_", num) + " = ", p2, 200, num + 1, 5);
			// The result label is nested: df receives name + "(" + par1 + "_" with num, ", " +
			// par2 + "_" is appended to what it returns, that goes through df again, and ") ="
			// closes it. The last argument 9 is larger than the inputs' 5 because this item holds
			// two values.
			ResultR2(df(df(name + "(" + par1 + "_", num) + ", " + par2 + "_", num) + ") =", r1, r2, 0, num + 1, 9);
		}


		/// <summary>
		/// Integer counterpart of the overload above: same labels and the same 100, 200 and 0
		/// values, but DataN and ResultN2 take int values, and the last argument is 2 for each
		/// input and 4 for the result pair.
		/// </summary>
		public static void GenDataF2(string name, string par1, string par2, int num, int p1, int p2, int r1, int r2)
		{
			// Calls that differ only in int versus double arguments pick this overload or the real
			// one at compile time, so a caller passing one double in p1 gets the real form.
			DataN(df(par1 + "_", num) + " = ", p1, 100, num + 1, 2);
			DataN(df(par2 + "_", num) + " = ", p2, 200, num + 1, 2);
			ResultN2(df(df(name + "(" + par1 + "_", num) + ", " + par2 + "_", num) + ") =", r1, r2, 0, num + 1, 4);

		}


		/// <summary>
		/// One integer argument and two integer results. The single input passes 0 where the
		/// two-argument forms pass 100 and 200, the result label closes right after par1, and the
		/// result's last argument is 3.
		/// </summary>
		public static void GenDataF2(string name, string par1, int num, int p1, int r1, int r2)
		{
			DataN(df(par1 + "_", num) + " = ", p1, 0, num + 1, 2);
			ResultN2(df(name + "(" + par1 + "_", num) + ") =", r1, r2, 0, num + 1, 3);

		}


		/// <summary>
		/// Three real arguments and three real results. The middle input passes 0, between the 100
		/// of the first and the 200 of the third. The result label applies df three times, once per
		/// parameter, appending ", " and the next parameter piece between calls. ResultR3 gets 7 as
		/// its last argument, while each input gets 5.
		/// </summary>
		public static void GenDataF2(string name, string par1, string par2, string par3,  int num, double p1, double p2, double p3, double r1, double r2, double r3)
		{
			DataR(df(par1 + "_", num) + " = ", p1, 100, num + 1, 5);
			DataR(df(par2 + "_", num) + " = ", p2, 0, num + 1, 5);
			DataR(df(par3 + "_", num) + " = ", p3, 200, num + 1, 5);
			ResultR3(df(df(df(name + "(" + par1 + "_", num) + ", " + par2 + "_", num) + ", " + par3 + "_", num) + ") =", r1, r2, r3, 0, num + 1, 7);
		}		
	}
}
