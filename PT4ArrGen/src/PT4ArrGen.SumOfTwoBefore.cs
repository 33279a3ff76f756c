/*
 * Builds one generated exercise: Taska13 starts a task, draws a length N and two starting values
 * at random, shows them as the input data, and gives as the expected result an integer array whose
 * later elements come from adding the two elements before them. Sum is the combining function
 * handed to ArrGen, so it is called once for each element after the first two. The calls inside
 * Taska13 run in a fixed order: NewTask first, then Data, then Res, then SetTestCount.
 */
using System;
using System.IO; using System.Reflection;
using PT4MakerNetX = xPT4MakerNetX;
namespace PT4ArrGen
{
	using PABCSystem = PABCSystem.PABCSystem;
	[MainType]
	public partial class PT4ArrGen
	{
		
		/// <summary>
		/// Uses no fields and keeps no state between calls, so every call draws fresh values from
		/// the maker's generator.
		/// </summary>
		public static void Taska13()
		{
			// Starts the task with the number 46 and a text built by joining ChrAnsi characters,
			// with carriage returns between some parts; both arguments go through unchanged. This
			// call comes first, so the Data and Res calls below are given after the task has been
			// started.
			PT4MakerNetX.pt.NewTask(46, PABCSystem.ChrAnsi(174) + "" + PABCSystem.ChrAnsi(39) + "" + PABCSystem.ChrAnsi(172) + "" + PABCSystem.ChrAnsi(176) + "" + PABCSystem.ChrAnsi(182) + "" + PABCSystem.ChrAnsi(180) + "" + PABCSystem.ChrAnsi(171) + "" + PABCSystem.ChrAnsi(234) + "" + PABCSystem.ChrAnsi(135) + "" + PABCSystem.ChrAnsi(166) + "" + PABCSystem.ChrAnsi(133) + "" + PABCSystem.ChrAnsi(164) + "" + PABCSystem.ChrAnsi(233) + "" + PABCSystem.ChrAnsi(174) + "" + PABCSystem.ChrAnsi(227) + "" + PABCSystem.ChrAnsi(35) + "" + PABCSystem.ChrAnsi(179) + "" + PABCSystem.ChrAnsi(167) + "" + PABCSystem.ChrAnsi(126) + "" + PABCSystem.ChrAnsi(76) + "" + PABCSystem.ChrAnsi(229) + "" + PABCSystem.ChrAnsi(163) + "" + PABCSystem.ChrAnsi(163) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(52) + "" + PABCSystem.ChrAnsi(241) + "" + PABCSystem.ChrAnsi(183) + "" + PABCSystem.ChrAnsi(36) + "" + PABCSystem.ChrAnsi(134) + "" + PABCSystem.ChrAnsi(239) + "" + PABCSystem.ChrAnsi(38) + "" + PABCSystem.ChrAnsi(227) + "" + PABCSystem.ChrAnsi(183) + "" + PABCSystem.ChrAnsi(105) + "" + PABCSystem.ChrAnsi(39) + "" + PABCSystem.ChrAnsi(246) + "" + PABCSystem.ChrAnsi(126) + "" + PABCSystem.ChrAnsi(98) + "" + PABCSystem.ChrAnsi(39) + "" + PABCSystem.ChrAnsi(133) + "" + PABCSystem.ChrAnsi(36) + "" + PABCSystem.ChrAnsi(234) + "" + PABCSystem.ChrAnsi(131) + "" + PABCSystem.ChrAnsi(168) + "" + PABCSystem.ChrAnsi(153) + "" + PABCSystem.ChrAnsi(81) + "" + PABCSystem.ChrAnsi(55) + "" + PABCSystem.ChrAnsi(182) + "" + PABCSystem.ChrAnsi(82) + "" + PABCSystem.ChrAnsi(172) + "" + PABCSystem.ChrAnsi(181) + "" + PABCSystem.ChrAnsi(68) + "" + PABCSystem.ChrAnsi(238) + "" + PABCSystem.ChrAnsi(35) + "" + PABCSystem.ChrAnsi(132) + "" + PABCSystem.ChrAnsi(56) + "" + PABCSystem.ChrAnsi(171) + "" + PABCSystem.ChrAnsi(128) + "" + PABCSystem.ChrAnsi(174) + "" + PABCSystem.ChrAnsi(231) + "" + PABCSystem.ChrAnsi(132) + "" + PABCSystem.ChrAnsi(175) + "" + PABCSystem.ChrAnsi(236) + "" + PABCSystem.ChrAnsi(54) + "" + PABCSystem.ChrAnsi(36) + "" + PABCSystem.ChrAnsi(234) + "" + PABCSystem.ChrAnsi(47) + "" + PABCSystem.ChrAnsi(228) + "" + PABCSystem.ChrAnsi(148) + "" + PABCSystem.ChrAnsi(43) + "" + PABCSystem.ChrAnsi(175) + "\r" + PABCSystem.ChrAnsi(175) + "" + PABCSystem.ChrAnsi(231) + "" + PABCSystem.ChrAnsi(135) + "" + PABCSystem.ChrAnsi(236) + "" + PABCSystem.ChrAnsi(171) + "" + PABCSystem.ChrAnsi(35) + "" + PABCSystem.ChrAnsi(41) + "" + PABCSystem.ChrAnsi(167) + "" + PABCSystem.ChrAnsi(247) + "" + PABCSystem.ChrAnsi(234) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(182) + "" + PABCSystem.ChrAnsi(47) + "" + PABCSystem.ChrAnsi(170) + "" + PABCSystem.ChrAnsi(235) + "" + PABCSystem.ChrAnsi(174) + "" + PABCSystem.ChrAnsi(55) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(165) + "" + PABCSystem.ChrAnsi(238) + "" + PABCSystem.ChrAnsi(39) + "" + PABCSystem.ChrAnsi(133) + "" + PABCSystem.ChrAnsi(43) + "" + PABCSystem.ChrAnsi(236) + "" + PABCSystem.ChrAnsi(171) + "" + PABCSystem.ChrAnsi(179) + "" + PABCSystem.ChrAnsi(69) + "" + PABCSystem.ChrAnsi(180) + "" + PABCSystem.ChrAnsi(171) + "" + PABCSystem.ChrAnsi(168) + "" + PABCSystem.ChrAnsi(235) + "" + PABCSystem.ChrAnsi(98) + "" + PABCSystem.ChrAnsi(172) + "" + PABCSystem.ChrAnsi(42) + "" + PABCSystem.ChrAnsi(237) + "" + PABCSystem.ChrAnsi(39) + "" + PABCSystem.ChrAnsi(238) + "" + PABCSystem.ChrAnsi(229) + "" + PABCSystem.ChrAnsi(173) + "" + PABCSystem.ChrAnsi(39) + "" + PABCSystem.ChrAnsi(184) + "" + PABCSystem.ChrAnsi(179) + "" + PABCSystem.ChrAnsi(172) + "" + PABCSystem.ChrAnsi(165) + "" + PABCSystem.ChrAnsi(180) + "" + PABCSystem.ChrAnsi(99) + "" + PABCSystem.ChrAnsi(170) + "" + PABCSystem.ChrAnsi(171) + "" + PABCSystem.ChrAnsi(178) + "" + PABCSystem.ChrAnsi(174) + "" + PABCSystem.ChrAnsi(35) + "" + PABCSystem.ChrAnsi(71) + "" + PABCSystem.ChrAnsi(184) + "" + PABCSystem.ChrAnsi(183) + "" + PABCSystem.ChrAnsi(182) + "" + PABCSystem.ChrAnsi(126) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(182) + "" + PABCSystem.ChrAnsi(172) + "" + PABCSystem.ChrAnsi(190) + "" + PABCSystem.ChrAnsi(173) + "" + PABCSystem.ChrAnsi(52) + "" + PABCSystem.ChrAnsi(168) + "" + PABCSystem.ChrAnsi(169) + "" + PABCSystem.ChrAnsi(239) + "" + PABCSystem.ChrAnsi(42) + "" + PABCSystem.ChrAnsi(230) + "" + PABCSystem.ChrAnsi(163) + "" + PABCSystem.ChrAnsi(229) + "" + PABCSystem.ChrAnsi(163) + "" + PABCSystem.ChrAnsi(38) + "" + PABCSystem.ChrAnsi(170) + "" + PABCSystem.ChrAnsi(242) + "" + PABCSystem.ChrAnsi(176) + "" + PABCSystem.ChrAnsi(163) + "" + PABCSystem.ChrAnsi(128) + "" + PABCSystem.ChrAnsi(185) + "" + PABCSystem.ChrAnsi(42) + "\r" + PABCSystem.ChrAnsi(167) + "" + PABCSystem.ChrAnsi(175) + "" + PABCSystem.ChrAnsi(42) + "" + PABCSystem.ChrAnsi(176) + "" + PABCSystem.ChrAnsi(42) + "" + PABCSystem.ChrAnsi(241) + "" + PABCSystem.ChrAnsi(228) + "" + PABCSystem.ChrAnsi(174) + "" + PABCSystem.ChrAnsi(229) + "" + PABCSystem.ChrAnsi(180) + "" + PABCSystem.ChrAnsi(163) + "" + PABCSystem.ChrAnsi(248) + "" + PABCSystem.ChrAnsi(158) + "" + PABCSystem.ChrAnsi(234) + "" + PABCSystem.ChrAnsi(235) + "" + PABCSystem.ChrAnsi(228) + "" + PABCSystem.ChrAnsi(166) + "" + PABCSystem.ChrAnsi(228) + "" + PABCSystem.ChrAnsi(180) + "" + PABCSystem.ChrAnsi(168) + "" + PABCSystem.ChrAnsi(182) + "" + PABCSystem.ChrAnsi(185) + "" + PABCSystem.ChrAnsi(169) + "" + PABCSystem.ChrAnsi(183) + "" + PABCSystem.ChrAnsi(232) + "" + PABCSystem.ChrAnsi(168) + "" + PABCSystem.ChrAnsi(230) + "" + PABCSystem.ChrAnsi(183) + "" + PABCSystem.ChrAnsi(39) + "" + PABCSystem.ChrAnsi(172) + "" + PABCSystem.ChrAnsi(237) + "" + PABCSystem.ChrAnsi(178) + "" + PABCSystem.ChrAnsi(178) + "" + PABCSystem.ChrAnsi(236) + "" + PABCSystem.ChrAnsi(181) + "" + PABCSystem.ChrAnsi(232) + "" + PABCSystem.ChrAnsi(241) + "" + PABCSystem.ChrAnsi(247) + "" + PABCSystem.ChrAnsi(173) + "" + PABCSystem.ChrAnsi(175) + "" + PABCSystem.ChrAnsi(175) + "" + PABCSystem.ChrAnsi(168) + "" + PABCSystem.ChrAnsi(230) + "" + PABCSystem.ChrAnsi(133) + "" + PABCSystem.ChrAnsi(39) + "" + PABCSystem.ChrAnsi(169) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(239) + "" + PABCSystem.ChrAnsi(38) + "" + PABCSystem.ChrAnsi(166) + "" + PABCSystem.ChrAnsi(41) + "" + PABCSystem.ChrAnsi(238) + "" + PABCSystem.ChrAnsi(49) + "" + PABCSystem.ChrAnsi(229) + "" + PABCSystem.ChrAnsi(57) + "" + PABCSystem.ChrAnsi(174));
			// The array length N is drawn between 5 and 15, so the result always holds at least
			// its two starting values plus some computed ones.
			int a = PT4MakerNetX.pt.Random(5, 15);
			// genx1 int b : 11-99
			int b = PT4MakerNetX.pt.Random(11, 99);
			// genx2 int d : 11-99
			int d = PT4MakerNetX.pt.Random(11, 99);
			// Shows the three drawn numbers under their labels, in the same order that ArrGen
			// takes them below, so a solution reads N, then A_0, then A_1.
			PT4MakerNetX.pt.Data("N = ", a, "A_0 = ", b, "A_1 = ", d);
			// ArrGen makes an array of a elements that starts with b and d, and each later element
			// is Sum of the two before it. For example, N = 5, A_0 = 11 and A_1 = 20 give 11, 20,
			// 31, 51, 82. The largest case, N = 15 with both starting values 99, ends at 60390,
			// far below the int limit, so the sums cannot overflow.
			PT4MakerNetX.pt.Res(PABCSystem.ArrGen<int>(a, b, d, Sum));
			// Sets the test count to 5 for this task. Taska13 asks for nothing else after this
			// call.
			PT4MakerNetX.pt.SetTestCount(5);
		}
		
		/// <summary>
		/// Serves as the step function that ArrGen applies to two elements in a row to make the
		/// next one. The values that ArrGen gets from Taska13 keep it far from overflow.
		/// </summary>
		public static int Sum(int a, int b)
		{
			// Plain int addition with no checked context, though the limits in Taska13 keep every
			// sum below 60391.
			return a + b;
		}
	}
}
