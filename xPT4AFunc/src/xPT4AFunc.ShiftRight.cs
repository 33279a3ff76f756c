/*
 * Builds one task entry in two phases that must run in order: NewTask first receives a fixed
 * number and the statement text, then a counted loop produces three data sets through GenDataF2,
 * and SetTestCount closes the method. Each data set draws a fresh triple from Random3 and passes
 * both the original order and a rotated order under the name "GetShiftRight3". The loop counter a
 * is the only state carried across iterations, and it is also handed to GenDataF2 as the run index
 * 1, 2 or 3.
 */
using System.Linq;
using static PABCSystem.PABCSystem;

namespace xPT4AFunc
{
    public partial class xPT4AFunc
    {
        /// <summary>
        /// Static and parameterless, so all of its inputs are the constants below and the values
        /// returned by Random3.
        /// </summary>
        public static void TaskA20()
        {
            // The statement text is a single concatenation of ChrAnsi results for numeric codes,
            // with literal "\r" pieces between runs that split it into several lines; 36 is passed
            // through unchanged.
            NewTask(36, string.Concat(
                ChrAnsi(181), ChrAnsi(129), ChrAnsi(112), ChrAnsi(227), ChrAnsi(236), ChrAnsi(165), ChrAnsi(185), ChrAnsi(232), ChrAnsi(178), ChrAnsi(107),
                ChrAnsi(136), ChrAnsi(166), ChrAnsi(179), ChrAnsi(37), ChrAnsi(52), ChrAnsi(91), ChrAnsi(174), ChrAnsi(36), ChrAnsi(45), ChrAnsi(250),
                ChrAnsi(34), ChrAnsi(176), ChrAnsi(121), ChrAnsi(51), ChrAnsi(35), ChrAnsi(237), ChrAnsi(235), ChrAnsi(100), ChrAnsi(77), ChrAnsi(116),
                ChrAnsi(104), ChrAnsi(129), ChrAnsi(233), ChrAnsi(170), ChrAnsi(175), ChrAnsi(129), ChrAnsi(107), ChrAnsi(181), ChrAnsi(62), ChrAnsi(183),
                ChrAnsi(46), ChrAnsi(249), ChrAnsi(171), ChrAnsi(115), ChrAnsi(130), ChrAnsi(100), ChrAnsi(183), ChrAnsi(171), ChrAnsi(48), ChrAnsi(86),
                ChrAnsi(242), ChrAnsi(181), ChrAnsi(183), ChrAnsi(240), ChrAnsi(181), ChrAnsi(169), ChrAnsi(127), ChrAnsi(128), ChrAnsi(234), ChrAnsi(147),
                ChrAnsi(84), ChrAnsi(92), ChrAnsi(111), ChrAnsi(176), ChrAnsi(178), ChrAnsi(38), ChrAnsi(177), ChrAnsi(231), ChrAnsi(177), ChrAnsi(109),
                ChrAnsi(98), ChrAnsi(237), ChrAnsi(231), ChrAnsi(241), ChrAnsi(137), ChrAnsi(121), ChrAnsi(100), ChrAnsi(162), ChrAnsi(136), ChrAnsi(242),
                ChrAnsi(240), ChrAnsi(235), ChrAnsi(59), "\r",
                ChrAnsi(166), ChrAnsi(42), ChrAnsi(171), ChrAnsi(185), ChrAnsi(236), ChrAnsi(167), ChrAnsi(172), ChrAnsi(167), ChrAnsi(166), ChrAnsi(98),
                ChrAnsi(172), ChrAnsi(184), ChrAnsi(240), ChrAnsi(178), ChrAnsi(229), ChrAnsi(245), ChrAnsi(35), ChrAnsi(173), ChrAnsi(172), ChrAnsi(38),
                ChrAnsi(35), ChrAnsi(239), ChrAnsi(180), ChrAnsi(37), ChrAnsi(136), ChrAnsi(244), ChrAnsi(81), ChrAnsi(168), ChrAnsi(93), ChrAnsi(228),
                ChrAnsi(231), ChrAnsi(164), ChrAnsi(179), ChrAnsi(176), ChrAnsi(146), ChrAnsi(178), ChrAnsi(38), ChrAnsi(108), ChrAnsi(179), ChrAnsi(241),
                ChrAnsi(171), ChrAnsi(35), ChrAnsi(237), ChrAnsi(127), ChrAnsi(229), ChrAnsi(236), ChrAnsi(231), ChrAnsi(96), ChrAnsi(170), ChrAnsi(238),
                ChrAnsi(176), ChrAnsi(128), ChrAnsi(240), ChrAnsi(170), ChrAnsi(165), ChrAnsi(50), ChrAnsi(42), ChrAnsi(244), ChrAnsi(176), ChrAnsi(38),
                ChrAnsi(175), ChrAnsi(37), ChrAnsi(136), ChrAnsi(43), ChrAnsi(94), ChrAnsi(180), ChrAnsi(229), ChrAnsi(230), ChrAnsi(232), ChrAnsi(42),
                ChrAnsi(134), ChrAnsi(244), ChrAnsi(97), ChrAnsi(248), ChrAnsi(50), ChrAnsi(232), ChrAnsi(175), ChrAnsi(175), ChrAnsi(177), ChrAnsi(171),
                ChrAnsi(179), ChrAnsi(176), ChrAnsi(128), ChrAnsi(182), ChrAnsi(177), ChrAnsi(243), "\r",
                ChrAnsi(230), ChrAnsi(178), ChrAnsi(229), ChrAnsi(179), ChrAnsi(177), ChrAnsi(129), ChrAnsi(36), ChrAnsi(169), ChrAnsi(168), ChrAnsi(227),
                ChrAnsi(37), ChrAnsi(36), ChrAnsi(36), ChrAnsi(174), ChrAnsi(233), ChrAnsi(37), ChrAnsi(173), ChrAnsi(178), ChrAnsi(230), ChrAnsi(175),
                ChrAnsi(165), ChrAnsi(176), ChrAnsi(48), ChrAnsi(172), ChrAnsi(176), ChrAnsi(37), ChrAnsi(186), ChrAnsi(166), ChrAnsi(174), ChrAnsi(128),
                ChrAnsi(173), ChrAnsi(182), ChrAnsi(125), ChrAnsi(176), ChrAnsi(229), ChrAnsi(173), ChrAnsi(175), ChrAnsi(34), ChrAnsi(57), ChrAnsi(99),
                ChrAnsi(229), ChrAnsi(176), ChrAnsi(172), ChrAnsi(173), ChrAnsi(175), ChrAnsi(167), ChrAnsi(176), ChrAnsi(174), ChrAnsi(176), ChrAnsi(178),
                ChrAnsi(142), ChrAnsi(43), ChrAnsi(226), ChrAnsi(174), ChrAnsi(178), ChrAnsi(149), ChrAnsi(170), ChrAnsi(172), ChrAnsi(176), ChrAnsi(241),
                ChrAnsi(38), ChrAnsi(183), ChrAnsi(40), ChrAnsi(240), ChrAnsi(170), ChrAnsi(180), ChrAnsi(239), ChrAnsi(234), ChrAnsi(136), ChrAnsi(170),
                ChrAnsi(173), ChrAnsi(233), ChrAnsi(40), ChrAnsi(174), ChrAnsi(174), ChrAnsi(94), ChrAnsi(178), "\r",
                ChrAnsi(234), ChrAnsi(176), ChrAnsi(178), ChrAnsi(184), ChrAnsi(181), ChrAnsi(177), ChrAnsi(133), ChrAnsi(237), ChrAnsi(232), ChrAnsi(237),
                ChrAnsi(229), ChrAnsi(129), ChrAnsi(177), ChrAnsi(171), ChrAnsi(184), ChrAnsi(34), ChrAnsi(98), ChrAnsi(42), ChrAnsi(170), ChrAnsi(167),
                ChrAnsi(247), ChrAnsi(37), ChrAnsi(136), ChrAnsi(181), ChrAnsi(35), ChrAnsi(180), ChrAnsi(43), ChrAnsi(128), ChrAnsi(182), ChrAnsi(97),
                ChrAnsi(182), ChrAnsi(98), ChrAnsi(168), ChrAnsi(170), ChrAnsi(132), ChrAnsi(35), ChrAnsi(50), ChrAnsi(36), ChrAnsi(239), ChrAnsi(72),
                ChrAnsi(34), ChrAnsi(151), ChrAnsi(102), ChrAnsi(232), ChrAnsi(74), ChrAnsi(136), ChrAnsi(180), ChrAnsi(136), ChrAnsi(177), ChrAnsi(35),
                ChrAnsi(129), ChrAnsi(183), ChrAnsi(128), ChrAnsi(184), ChrAnsi(98), ChrAnsi(170), ChrAnsi(243), ChrAnsi(134), ChrAnsi(246), ChrAnsi(50),
                ChrAnsi(64), ChrAnsi(242), ChrAnsi(172), ChrAnsi(37), ChrAnsi(178), ChrAnsi(128), ChrAnsi(243), ChrAnsi(175), ChrAnsi(174), ChrAnsi(162),
                ChrAnsi(101), ChrAnsi(179), ChrAnsi(171), ChrAnsi(174), ChrAnsi(168), ChrAnsi(38), ChrAnsi(43), ChrAnsi(172), ChrAnsi(237), ChrAnsi(176), "\r",
                ChrAnsi(177), ChrAnsi(171), ChrAnsi(173), ChrAnsi(180), ChrAnsi(231), ChrAnsi(106), ChrAnsi(236), ChrAnsi(179), ChrAnsi(176), ChrAnsi(175),
                ChrAnsi(180), ChrAnsi(58), ChrAnsi(172), ChrAnsi(37), ChrAnsi(43), ChrAnsi(168), ChrAnsi(176), ChrAnsi(36), ChrAnsi(168), ChrAnsi(242),
                ChrAnsi(171), ChrAnsi(235), ChrAnsi(37), ChrAnsi(43), ChrAnsi(166), ChrAnsi(179), ChrAnsi(178), ChrAnsi(237), ChrAnsi(233), ChrAnsi(170),
                ChrAnsi(174), ChrAnsi(226), ChrAnsi(236), ChrAnsi(37), ChrAnsi(179), ChrAnsi(38), ChrAnsi(171), ChrAnsi(169), ChrAnsi(36), ChrAnsi(234),
                ChrAnsi(168), ChrAnsi(176), ChrAnsi(180), ChrAnsi(56), ChrAnsi(232), ChrAnsi(233), ChrAnsi(245), ChrAnsi(38), ChrAnsi(232), ChrAnsi(235),
                ChrAnsi(175), ChrAnsi(178), ChrAnsi(237), ChrAnsi(165), ChrAnsi(174), ChrAnsi(178), ChrAnsi(172), ChrAnsi(179), ChrAnsi(175), ChrAnsi(240),
                ChrAnsi(174), ChrAnsi(162), ChrAnsi(177), ChrAnsi(239), ChrAnsi(234)));
            // a counts runs from 1, and b is the last run, so the loop body runs for a = 1, 2 and
            // 3.
            var a = 1;
            var b = 3;
            // With a = 1 and b = 3 this guard always passes; if b were set below a, no data would
            // be generated, though SetTestCount(3) would still run.
            if (a <= b)
            {
                // The exit test sits after the GenDataF2 call, so the body runs at least once
                // whenever the guard is entered, and a is advanced only after a run has been
                // recorded.
                while(true)
                {
                    // Each pass draws a new triple, so the three runs are independent; Item1,
                    // Item2 and Item3 are unpacked in order as X, Y, Z.
                    var XYZ = Random3(10.0, 99.0);
                    var X = XYZ.Item1;
                    var Y = XYZ.Item2;
                    var Z = XYZ.Item3;
                    // The first triple is the source data in order X, Y, Z; the second triple
                    // lists the same values as Z, X, Y, so each value moves one place to the right
                    // and the last wraps to the front. Example: X=12.5, Y=40.1, Z=77.3 yields
                    // 77.3, 12.5, 40.1.
                    GenDataF2("GetShiftRight3", "X", "Y", "Z", a, X, Y, Z, Z, X, Y);
                    // Checked before the increment, so when a reaches 3 the loop stops with a
                    // still equal to 3 and exactly three calls to GenDataF2 have been made.
                    if(a >= b)
                    {
                        break;
                    }
                    // Moves to the next run index; this value is passed to GenDataF2 on the
                    // following pass.
                    a += 1;
                }
			}
			
            // The count of 3 matches the three runs produced by the loop above (a from 1 to b);
            // changing b without changing this value would make the two disagree.
            PT4.TaskMaker.SetTestCount(3);
        }
    }
}
