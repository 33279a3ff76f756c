/*
 * Builds one generated task: TaskA14 first passes NewTask the number 36 and a long text assembled
 * from character codes, then makes three data items named "DegToRad", and finally sets the test
 * count to 3. Each item pairs a random angle with that angle multiplied by 3.14 and divided by
 * 180. Control runs straight through with no branching apart from the loop. The loop bound and the
 * value given to SetTestCount are both 3 but are written separately, so changing one means
 * changing the other by hand.
 */
using System;
using System.Numerics;
using System.Drawing.Drawing2D;
using static PABCSystem.PABCSystem;

namespace xPT4AFunc
{
	[xKLADRPT4ScriptClass]
	public partial class xPT4AFunc
	{
		/// <summary>
		/// TaskA14 is static, takes no arguments and returns nothing; it acts only through the
		/// calls it makes.
		/// </summary>
		public static void TaskA14()
		{
			// The text is joined with + from ChrAnsi results, one per code, with four literal
			// carriage returns "\r" placed between runs of codes. Calling ToString on the first
			// result makes the whole + chain string concatenation from its first operand onward.
			NewTask(36, ChrAnsi(171).ToString() + ChrAnsi(122) +
				ChrAnsi(178) + ChrAnsi(43) + ChrAnsi(106) + ChrAnsi(179) + ChrAnsi(170) + ChrAnsi(239) + ChrAnsi(125) + ChrAnsi(176) + ChrAnsi(49) +
				ChrAnsi(181) + ChrAnsi(177) + ChrAnsi(231) + ChrAnsi(166) + ChrAnsi(173) + ChrAnsi(46) + ChrAnsi(185) + ChrAnsi(34) + ChrAnsi(235) +
				ChrAnsi(178) + ChrAnsi(181) + ChrAnsi(228) + ChrAnsi(111) + ChrAnsi(243) + ChrAnsi(179) + ChrAnsi(235) + ChrAnsi(104) + ChrAnsi(169) +
				ChrAnsi(185) + ChrAnsi(108) + ChrAnsi(179) + ChrAnsi(183) + ChrAnsi(40) + ChrAnsi(107) + ChrAnsi(168) + ChrAnsi(170) + ChrAnsi(249) +
				ChrAnsi(37) + ChrAnsi(240) + ChrAnsi(168) + ChrAnsi(128) + ChrAnsi(171) + ChrAnsi(184) + ChrAnsi(232) + ChrAnsi(170) + ChrAnsi(181) +
				ChrAnsi(40) + ChrAnsi(243) + ChrAnsi(74) + ChrAnsi(241) + ChrAnsi(237) + ChrAnsi(230) + ChrAnsi(36) + ChrAnsi(230) + ChrAnsi(168) +
				ChrAnsi(88) + ChrAnsi(173) + ChrAnsi(147) + ChrAnsi(181) + ChrAnsi(92) + ChrAnsi(181) + ChrAnsi(184) + ChrAnsi(74) + ChrAnsi(170) +
				ChrAnsi(231) + ChrAnsi(230) + ChrAnsi(44) + ChrAnsi(229) + ChrAnsi(163) + ChrAnsi(236) + ChrAnsi(174) + ChrAnsi(186) + ChrAnsi(239) +
				ChrAnsi(40) + "\r" + ChrAnsi(171) + ChrAnsi(176) + ChrAnsi(242) + ChrAnsi(173) + ChrAnsi(40) + ChrAnsi(237) + ChrAnsi(168) +
				ChrAnsi(183) + ChrAnsi(35) + ChrAnsi(166) + ChrAnsi(167) + ChrAnsi(178) + ChrAnsi(36) + ChrAnsi(94) + ChrAnsi(179) + ChrAnsi(176) +
				ChrAnsi(175) + ChrAnsi(74) + ChrAnsi(136) + ChrAnsi(175) + ChrAnsi(173) + ChrAnsi(171) + ChrAnsi(37) + ChrAnsi(129) + ChrAnsi(163) +
				ChrAnsi(237) + ChrAnsi(165) + ChrAnsi(43) + ChrAnsi(40) + ChrAnsi(52) + ChrAnsi(236) + ChrAnsi(38) + ChrAnsi(234) + ChrAnsi(163) +
				ChrAnsi(171) + ChrAnsi(176) + ChrAnsi(172) + ChrAnsi(168) + ChrAnsi(229) + ChrAnsi(182) + ChrAnsi(50) + ChrAnsi(235) + ChrAnsi(231) +
				ChrAnsi(171) + ChrAnsi(106) + ChrAnsi(175) + ChrAnsi(43) + ChrAnsi(234) + ChrAnsi(169) + ChrAnsi(167) + ChrAnsi(178) + ChrAnsi(234) +
				ChrAnsi(51) + ChrAnsi(170) + ChrAnsi(181) + ChrAnsi(43) + ChrAnsi(62) + ChrAnsi(78) + ChrAnsi(128) + ChrAnsi(38) + ChrAnsi(179) +
				ChrAnsi(164) + ChrAnsi(130) + ChrAnsi(125) + ChrAnsi(174) + ChrAnsi(179) + ChrAnsi(174) + ChrAnsi(67) + ChrAnsi(171) + ChrAnsi(34) +
				ChrAnsi(166) + ChrAnsi(235) + ChrAnsi(167) + ChrAnsi(174) + ChrAnsi(168) + ChrAnsi(235) + ChrAnsi(167) + ChrAnsi(244) + ChrAnsi(176) +
				"\r" + ChrAnsi(117) + ChrAnsi(231) + ChrAnsi(236) + ChrAnsi(56) + ChrAnsi(134) + ChrAnsi(72) + ChrAnsi(168) + ChrAnsi(42) + ChrAnsi(52) +
				ChrAnsi(114) + ChrAnsi(94) + ChrAnsi(171) + ChrAnsi(175) + ChrAnsi(60) + ChrAnsi(134) + ChrAnsi(35) + ChrAnsi(181) + ChrAnsi(170) +
				ChrAnsi(176) + ChrAnsi(127) + ChrAnsi(168) + ChrAnsi(186) + ChrAnsi(243) + ChrAnsi(179) + ChrAnsi(129) + ChrAnsi(174) + ChrAnsi(179) +
				ChrAnsi(179) + ChrAnsi(240) + ChrAnsi(134) + ChrAnsi(184) + ChrAnsi(38) + ChrAnsi(42) + ChrAnsi(176) + ChrAnsi(60) + ChrAnsi(164) +
				ChrAnsi(50) + ChrAnsi(178) + ChrAnsi(176) + ChrAnsi(52) + ChrAnsi(52) + ChrAnsi(58) + ChrAnsi(232) + ChrAnsi(236) + ChrAnsi(98) +
				ChrAnsi(178) + ChrAnsi(62) + ChrAnsi(179) + ChrAnsi(178) + ChrAnsi(133) + ChrAnsi(170) + ChrAnsi(65) + ChrAnsi(176) + ChrAnsi(241) +
				ChrAnsi(233) + ChrAnsi(175) + ChrAnsi(46) + ChrAnsi(178) + ChrAnsi(230) + ChrAnsi(180) + ChrAnsi(229) + ChrAnsi(72) + ChrAnsi(176) +
				ChrAnsi(167) + ChrAnsi(247) + ChrAnsi(118) + ChrAnsi(136) + ChrAnsi(38) + ChrAnsi(236) + ChrAnsi(176) + ChrAnsi(36) + ChrAnsi(103) +
				ChrAnsi(61) + ChrAnsi(245) + ChrAnsi(163) + ChrAnsi(42) + ChrAnsi(53) + ChrAnsi(103) + ChrAnsi(244) + "\r" + ChrAnsi(107) + ChrAnsi(178) +
				ChrAnsi(238) + ChrAnsi(179) + ChrAnsi(34) + ChrAnsi(57) + ChrAnsi(42) + ChrAnsi(244) + ChrAnsi(40) + ChrAnsi(113) + ChrAnsi(135) + ChrAnsi(79) +
				ChrAnsi(179) + ChrAnsi(177) + ChrAnsi(229) + ChrAnsi(240) + ChrAnsi(49) + ChrAnsi(118) + ChrAnsi(249) + ChrAnsi(170) + ChrAnsi(95) + ChrAnsi(40) +
				ChrAnsi(40) + ChrAnsi(170) + ChrAnsi(178) + ChrAnsi(177) + ChrAnsi(237) + ChrAnsi(54) + ChrAnsi(103) + ChrAnsi(38) + ChrAnsi(165) + ChrAnsi(115) +
				ChrAnsi(181) + ChrAnsi(173) + ChrAnsi(242) + ChrAnsi(176) + ChrAnsi(180) + ChrAnsi(170) + ChrAnsi(60) + ChrAnsi(40) + ChrAnsi(238) + ChrAnsi(114) +
				ChrAnsi(84) + ChrAnsi(166) + ChrAnsi(171) + ChrAnsi(169) + ChrAnsi(179) + ChrAnsi(174) + ChrAnsi(168) + ChrAnsi(57) + ChrAnsi(244) + ChrAnsi(238) +
				ChrAnsi(228) + ChrAnsi(103) + ChrAnsi(241) + ChrAnsi(236) + ChrAnsi(170) + ChrAnsi(43) + ChrAnsi(241) + ChrAnsi(185) + ChrAnsi(38) + ChrAnsi(171) +
				ChrAnsi(177) + ChrAnsi(229) + ChrAnsi(103) + ChrAnsi(176) + ChrAnsi(172) + ChrAnsi(179) + ChrAnsi(155) + ChrAnsi(175) + "\r" + ChrAnsi(172) +
				ChrAnsi(228) + ChrAnsi(171) + ChrAnsi(167) + ChrAnsi(164) + ChrAnsi(230) + ChrAnsi(235) + ChrAnsi(229) + ChrAnsi(171) + ChrAnsi(38) + ChrAnsi(235) +
				ChrAnsi(163) + ChrAnsi(38) + ChrAnsi(178) + ChrAnsi(49) + ChrAnsi(38) + ChrAnsi(173) + ChrAnsi(178) + ChrAnsi(171) + ChrAnsi(246) + ChrAnsi(165) +
				ChrAnsi(176) + ChrAnsi(246) + ChrAnsi(230) + ChrAnsi(235) + ChrAnsi(173) + ChrAnsi(37) + ChrAnsi(43) + ChrAnsi(34) + ChrAnsi(180) + ChrAnsi(235) +
				ChrAnsi(162) + ChrAnsi(54) + ChrAnsi(238) + ChrAnsi(58) + ChrAnsi(170) + ChrAnsi(42) + ChrAnsi(228) + ChrAnsi(170) + ChrAnsi(236) + ChrAnsi(173) +
				ChrAnsi(170) + ChrAnsi(172) + ChrAnsi(176) + ChrAnsi(166) + ChrAnsi(173) + ChrAnsi(182) + ChrAnsi(181) + ChrAnsi(172) + ChrAnsi(181));
			// i takes the values 1, 2 and 3 and is passed as the third argument, so each of the
			// three calls gets a distinct value.
			for (var i = 1; i <= 3; i++)
			{
				// The draw is stored once in angle so that the same value is used both as the
				// input and in the computed result on the next line; two separate draws would pair
				// unrelated numbers.
				double angle = PABCSystem.PABCSystem.Random(0.0, 360.0);
				// The last argument is evaluated left to right as (angle * 3.14) / 180.0 in double
				// arithmetic. For an angle of 45 that is 141.3 / 180 = 0.785, and for 90 it is
				// 282.6 / 180 = 1.57. The strings "DegToRad" and "D" and the constants 6 and 4 are
				// passed unchanged on every iteration.
				GenDataF1("DegToRad", "D", i, 6, 4, angle, angle * 3.14 / 180.0);
			}
			// This 3 equals the loop's upper bound, so it has to be updated together with the loop
			// if the number of generated items changes.
			PT4.TaskMaker.SetTestCount(3);
		}
	}
}
