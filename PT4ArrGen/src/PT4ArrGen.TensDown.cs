/*
 * Builds a task whose answer counts down by tens from 200. Task6 makes the same calls in the same
 * order as Task4 and Task5: NewTask with code 46 and a ChrAnsi-built string, a random n from
 * Random(5, 15), and Data with that n. It then calls Res with an ArrGen array whose elements come
 * from Task6Item, and finally SetTestCount(5).
 */
using xPT4MakerNetX;
using System;
using PABC = PABCSystem.PABCSystem;

namespace PT4ArrGen
{
    partial class PT4ArrGen
    {
        public static void Task6()
        {
            // The string spans three concatenated source lines, with a carriage return only
            // between the first two parts, and is fixed at compile time.
            pt.NewTask(46,
"1" + PABC.ChrAnsi(179) + 'X' + PABC.ChrAnsi(234) + PABC.ChrAnsi(149) + PABC.ChrAnsi(183) + PABC.ChrAnsi(133) + PABC.ChrAnsi(230) + PABC.ChrAnsi(169) + PABC.ChrAnsi(42) + PABC.ChrAnsi(231) + '#' + PABC.ChrAnsi(177) + PABC.ChrAnsi(177) + PABC.ChrAnsi(179) + PABC.ChrAnsi(170) + PABC.ChrAnsi(233) + PABC.ChrAnsi(175) + PABC.ChrAnsi(236) + PABC.ChrAnsi(182) + PABC.ChrAnsi(228) + PABC.ChrAnsi(235) + PABC.ChrAnsi(170) + PABC.ChrAnsi(39) + PABC.ChrAnsi(185) + PABC.ChrAnsi(231) + PABC.ChrAnsi(171) + PABC.ChrAnsi(129) + '#' + PABC.ChrAnsi(134) + PABC.ChrAnsi(135) + PABC.ChrAnsi(38) + PABC.ChrAnsi(170) + PABC.ChrAnsi(129) + PABC.ChrAnsi(236) + PABC.ChrAnsi(238) + PABC.ChrAnsi(167) + 'Y' + PABC.ChrAnsi(239) + '#' + PABC.ChrAnsi(168) + PABC.ChrAnsi(177) + 'q' + PABC.ChrAnsi(168) + PABC.ChrAnsi(168) + PABC.ChrAnsi(175) + PABC.ChrAnsi(163) + PABC.ChrAnsi(179) + PABC.ChrAnsi(175) +
"\r" + '3' + '>' + '*' + PABC.ChrAnsi(183) + '*' + PABC.ChrAnsi(174) + '4' + ';' + PABC.ChrAnsi(228) + '6' + ':' + PABC.ChrAnsi(241) + PABC.ChrAnsi(169) + PABC.ChrAnsi(181) + PABC.ChrAnsi(229) + '#' + '+' + '\'' + 'f' + '7' + PABC.ChrAnsi(174) + PABC.ChrAnsi(228) + PABC.ChrAnsi(166) + PABC.ChrAnsi(234) + '0' + PABC.ChrAnsi(178) + PABC.ChrAnsi(247) + '0' + PABC.ChrAnsi(135) + PABC.ChrAnsi(168) + PABC.ChrAnsi(231) + PABC.ChrAnsi(177) + PABC.ChrAnsi(176) + ':' + PABC.ChrAnsi(179) + PABC.ChrAnsi(182) + '#' +
'_' + PABC.ChrAnsi(179) + PABC.ChrAnsi(178) + PABC.ChrAnsi(230) + PABC.ChrAnsi(172) + '>' + PABC.ChrAnsi(163) + PABC.ChrAnsi(157) + '4' + '4' + PABC.ChrAnsi(175) + PABC.ChrAnsi(166) + PABC.ChrAnsi(247) + PABC.ChrAnsi(242) + '4' + PABC.ChrAnsi(229) + PABC.ChrAnsi(168) + '@' + '*' + PABC.ChrAnsi(184) + PABC.ChrAnsi(163) + '&' + PABC.ChrAnsi(165) + ')' + PABC.ChrAnsi(177) + PABC.ChrAnsi(178) + ':' + PABC.ChrAnsi(172) + PABC.ChrAnsi(235) + '1' + PABC.ChrAnsi(238) + PABC.ChrAnsi(35) + '7' + PABC.ChrAnsi(175)
            );
            int n = pt.Random(5, 15);
            pt.Data("N = ", n);
            // Elements fall by 10 per index, so for n = 15, with indices 0 to 14, the array runs
            // from 200 down to 60 and stays positive.
            pt.Res(PABC.ArrGen<int>(n, new Func<int, int>(Task6Item)));
            pt.SetTestCount(5);
        }

        /// <summary>
        /// Subtracts the index from 20 before scaling, so index 0 gives 10 * 20 = 200 and index 3
        /// gives 10 * 17 = 170. Index 20 gives 0, and any larger index gives a negative value.
        /// </summary>
        public static int Task6Item(int index)
        {
            return 10 * (20 - index);
        }
    }
}
