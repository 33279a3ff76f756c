/*
 * Builds a task whose answer is the first n odd numbers in ascending order. Task4 calls NewTask
 * with code 46 and a string assembled from ChrAnsi codes, then draws n with Random(5, 15) and
 * records it through Data. It passes Res the array that ArrGen fills by calling Task4Item with
 * each element's index, and SetTestCount(5) ends the setup.
 */
using xPT4MakerNetX;
using System;
using PABC = PABCSystem.PABCSystem;

namespace PT4ArrGen
{
    public partial class PT4ArrGen
    {
        public static void Task4()
        {
            pt.NewTask(46,
"1" + PABC.ChrAnsi(179) + 'X' + PABC.ChrAnsi(234) + PABC.ChrAnsi(149) + PABC.ChrAnsi(183) + PABC.ChrAnsi(133) + PABC.ChrAnsi(230) + PABC.ChrAnsi(169) + PABC.ChrAnsi(42) + PABC.ChrAnsi(231) + '#' + PABC.ChrAnsi(177) + PABC.ChrAnsi(177) + PABC.ChrAnsi(179) + PABC.ChrAnsi(170) + PABC.ChrAnsi(233) + PABC.ChrAnsi(175) + PABC.ChrAnsi(236) + PABC.ChrAnsi(182) + PABC.ChrAnsi(228) + PABC.ChrAnsi(235) + PABC.ChrAnsi(170) + '\'' + PABC.ChrAnsi(185) + PABC.ChrAnsi(231) + PABC.ChrAnsi(171) + PABC.ChrAnsi(129) + '#' + PABC.ChrAnsi(134) + PABC.ChrAnsi(135) + PABC.ChrAnsi(38) + PABC.ChrAnsi(170) + PABC.ChrAnsi(129) + PABC.ChrAnsi(236) + PABC.ChrAnsi(238) + PABC.ChrAnsi(167) + 'Y' + PABC.ChrAnsi(239) + '#' + PABC.ChrAnsi(168) + PABC.ChrAnsi(177) + 'q' + PABC.ChrAnsi(168) + PABC.ChrAnsi(168) + PABC.ChrAnsi(175) + PABC.ChrAnsi(163) + PABC.ChrAnsi(179) + PABC.ChrAnsi(175) +
"\r" + '/' + '\'' + PABC.ChrAnsi(245) + '8' + PABC.ChrAnsi(232) + PABC.ChrAnsi(171) + ':' + PABC.ChrAnsi(228) + '&' + PABC.ChrAnsi(172) + '$' + PABC.ChrAnsi(167) + PABC.ChrAnsi(176) + '#' + '+' + '\'' + PABC.ChrAnsi(150) + PABC.ChrAnsi(246) + PABC.ChrAnsi(240) + PABC.ChrAnsi(165) + PABC.ChrAnsi(174) + '2' + PABC.ChrAnsi(178) + PABC.ChrAnsi(247) + '7' + PABC.ChrAnsi(171) + PABC.ChrAnsi(229) + PABC.ChrAnsi(171) + PABC.ChrAnsi(183) + 'f' + PABC.ChrAnsi(179) + PABC.ChrAnsi(182) + '/' + PABC.ChrAnsi(168) + PABC.ChrAnsi(181) + PABC.ChrAnsi(229) + PABC.ChrAnsi(175) + PABC.ChrAnsi(132) + PABC.ChrAnsi(163) + PABC.ChrAnsi(233) + '#' + PABC.ChrAnsi(231) + PABC.ChrAnsi(173) + PABC.ChrAnsi(235) + PABC.ChrAnsi(178) + '/' + PABC.ChrAnsi(229) + PABC.ChrAnsi(168) + '<' + PABC.ChrAnsi(236) + PABC.ChrAnsi(185) + PABC.ChrAnsi(166) + PABC.ChrAnsi(240) + '@' + PABC.ChrAnsi(177) + PABC.ChrAnsi(178) + '6' + PABC.ChrAnsi(172) + ')' + PABC.ChrAnsi(175) + '#' + '+' + PABC.ChrAnsi(175)
            );
            // The same n feeds both Data and ArrGen, so the length of the answer array always
            // matches the count recorded as input.
            int n = pt.Random(5, 15);
            pt.Data("N = ", n);
            // With indices 0 to n-1, n = 4 yields 1, 3, 5, 7.
            pt.Res(PABC.ArrGen<int>(n, new Func<int, int>(Task4Item)));
            pt.SetTestCount(5);
        }

        /// <summary>
        /// Treats index as zero-based: it doubles the one-based position and subtracts one. Index 0
        /// gives 2 * 1 - 1 = 1, and index 2 gives 2 * 3 - 1 = 5.
        /// </summary>
        public static int Task4Item(int index)
        {
            return 2 * (index + 1) - 1;
        }
    }
}
