/*
 * Builds a task whose answer is an array of the first n multiples of five. Task5 calls NewTask
 * with code 46 and a fixed string built from ChrAnsi codes, then draws n with Random(5, 15) and
 * records it through Data. It passes Res an array that ArrGen fills by calling Task5Item with each
 * element's index, and ends with SetTestCount(5).
 */
using xPT4MakerNetX;
using System;
using PABC = PABCSystem.PABCSystem;

namespace PT4ArrGen
{
    partial class PT4ArrGen
    {
        public static void Task5()
        {
            // The second argument is joined from ChrAnsi calls and character literals in two
            // parts, with a carriage return between them; no runtime value goes into it.
            pt.NewTask(46,
"1" + PABC.ChrAnsi(179) + 'X' + PABC.ChrAnsi(234) + PABC.ChrAnsi(149) + PABC.ChrAnsi(183) + PABC.ChrAnsi(133) + PABC.ChrAnsi(230) + PABC.ChrAnsi(169) + PABC.ChrAnsi(42) + PABC.ChrAnsi(231) + '#' + PABC.ChrAnsi(177) + PABC.ChrAnsi(177) + PABC.ChrAnsi(179) + PABC.ChrAnsi(170) + PABC.ChrAnsi(233) + PABC.ChrAnsi(175) + PABC.ChrAnsi(236) + PABC.ChrAnsi(182) + PABC.ChrAnsi(228) + PABC.ChrAnsi(235) + PABC.ChrAnsi(170) + PABC.ChrAnsi(39) + PABC.ChrAnsi(185) + PABC.ChrAnsi(231) + PABC.ChrAnsi(171) + PABC.ChrAnsi(129) + '#' + PABC.ChrAnsi(134) + PABC.ChrAnsi(135) + PABC.ChrAnsi(38) + PABC.ChrAnsi(170) + PABC.ChrAnsi(129) + PABC.ChrAnsi(236) + PABC.ChrAnsi(238) + PABC.ChrAnsi(167) + 'Y' + PABC.ChrAnsi(239) + '#' + PABC.ChrAnsi(168) + PABC.ChrAnsi(177) + 'q' + PABC.ChrAnsi(168) + PABC.ChrAnsi(168) + PABC.ChrAnsi(175) + PABC.ChrAnsi(163) + PABC.ChrAnsi(179) + PABC.ChrAnsi(175) +
"\r" + '/' + '5' + PABC.ChrAnsi(175) + PABC.ChrAnsi(173) + PABC.ChrAnsi(247) + PABC.ChrAnsi(241) + '/' + PABC.ChrAnsi(145) + PABC.ChrAnsi(163) + '8' + '*' + PABC.ChrAnsi(176) + '*' + PABC.ChrAnsi(175) + '#' + PABC.ChrAnsi(229) + PABC.ChrAnsi(168) + '\'' + PABC.ChrAnsi(172) + PABC.ChrAnsi(237) + PABC.ChrAnsi(178) + PABC.ChrAnsi(178) + '_' + '>' + PABC.ChrAnsi(228) + '&' + '*' + PABC.ChrAnsi(177) + PABC.ChrAnsi(169) + '\'' + PABC.ChrAnsi(165) + '3' + PABC.ChrAnsi(182) + PABC.ChrAnsi(179) + ':' + PABC.ChrAnsi(248) + PABC.ChrAnsi(163) + PABC.ChrAnsi(180) + PABC.ChrAnsi(229) + '5' + PABC.ChrAnsi(177) + PABC.ChrAnsi(178) + ';' + PABC.ChrAnsi(169) + PABC.ChrAnsi(183) + PABC.ChrAnsi(232) + PABC.ChrAnsi(168) + PABC.ChrAnsi(129) + '+' + '\'' + PABC.ChrAnsi(222) + PABC.ChrAnsi(179) + PABC.ChrAnsi(229) + '1' + PABC.ChrAnsi(238) + ')' + '5' + PABC.ChrAnsi(247) + PABC.ChrAnsi(178) + '0' + PABC.ChrAnsi(180) + PABC.ChrAnsi(228) + PABC.ChrAnsi(166) + PABC.ChrAnsi(228) + '@' + PABC.ChrAnsi(175)
            );
            int n = pt.Random(5, 15);
            pt.Data("N = ", n);
            // ArrGen receives Task5Item as a Func delegate, so each element depends only on its
            // index; for n = 3, with indices 0 to 2, the array is 5, 10, 15.
            pt.Res(PABC.ArrGen<int>(n, new Func<int, int>(Task5Item)));
            pt.SetTestCount(5);
        }

        /// <summary>
        /// Multiplies the one-based position by five: index 0 gives 5 * 1 = 5, and index 4 gives 5
        /// * 5 = 25.
        /// </summary>
        public static int Task5Item(int index)
        {
            return 5 * (index + 1);
        }
    }
}
