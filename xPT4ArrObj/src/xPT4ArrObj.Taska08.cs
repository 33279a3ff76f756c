/*
 * Generates one randomized task instance from pupil records. It registers the task text, loads the
 * pupils, then repeatedly draws a pair of class bounds and a pair of height bounds until two
 * average heights reach randomly chosen sign targets. The bounds are shared through locals
 * declared before the loop, so the pair that ended the loop is the pair passed to pt.Data, and the
 * two averages it produced go to pt.Res.
 */
using System;
using ABCDatabases;
using PABCSystem;
using System.Linq;
using xPT4MakerNetX;
using static PABCSystem.PABCSystem;

namespace xPT4ArrObj
{
    public partial class xPT4ArrObj
    {

        /// <summary>
        /// Data and results are only written after the loop, so they always describe the last
        /// accepted draw.
        /// </summary>
        public static void Taska08()
        {
            (int c1, int c2, int h1, int h2) = (0,0,0,0);
            
            // The first operand is a string, so every later + in the chain concatenates text
            // rather than adding character codes.
            pt.NewTask(46, topic, ChrAnsi(176).ToString() + ChrAnsi(175) + "<8e" + ChrAnsi(234) + ChrAnsi(174) + ChrAnsi(135) +
                                  ChrAnsi(174) + ChrAnsi(235) + "09" + ChrAnsi(128) + '#' + ChrAnsi(242) + ChrAnsi(167) +
                                  ChrAnsi(214) + ChrAnsi(182) + '#' + 'b' + 'L' + ChrAnsi(169) + ChrAnsi(237) +
                                  ChrAnsi(183) + ChrAnsi(174) + ChrAnsi(169) + '~' + ChrAnsi(128) + ChrAnsi(134) +
                                  ChrAnsi(245) + '\'' + '+' + ChrAnsi(177) + '#' + 'O' + 'L' + '*' +
                                  ChrAnsi(177) + ChrAnsi(165) + 'e' + ChrAnsi(165) + ChrAnsi(129) +
                                  ChrAnsi(135) + ChrAnsi(133) + '3' + ChrAnsi(168) + ChrAnsi(171) + ChrAnsi(175) + '\'' +
                                  ChrAnsi(155) + 'j' + '&' + '4' + ChrAnsi(239) + ChrAnsi(229) + ChrAnsi(166) +
                                  ChrAnsi(178) + ChrAnsi(129) + ':' + '/' + 'b' + '+' + ChrAnsi(235) + "\r" +
                                  ChrAnsi(236) + ChrAnsi(167) + ChrAnsi(244) + '$' + ChrAnsi(232) + ChrAnsi(183) + '/' +
                                  'v' + ChrAnsi(242) + ChrAnsi(173) + ChrAnsi(228) + '&' + ChrAnsi(165) + ChrAnsi(189) +
                                  ChrAnsi(165) + '(' + ChrAnsi(229) + ChrAnsi(176) + ChrAnsi(167) + ChrAnsi(241) +
                                  ChrAnsi(172) + '*' + ChrAnsi(172) + ChrAnsi(229) + 'I' + ChrAnsi(172) + ChrAnsi(228) +
                                  ChrAnsi(167) + ChrAnsi(232) + ChrAnsi(174) + ChrAnsi(174) + ChrAnsi(133) + ChrAnsi(171) +
                                  'D' + ChrAnsi(184) + ChrAnsi(178) + "\r" + ChrAnsi(171) + ChrAnsi(169) + ChrAnsi(234) +
                                  ChrAnsi(185) + '/' + ChrAnsi(180) + ChrAnsi(178) + '*' + ChrAnsi(175) + '~' +
                                  ChrAnsi(182) + ChrAnsi(177) + '&' + ChrAnsi(171) + ChrAnsi(176) + ChrAnsi(239) +
                                  ChrAnsi(228) + ChrAnsi(181) + ChrAnsi(198) + 'H' + ChrAnsi(175) + ChrAnsi(173) + '/' +
                                  'P' + ChrAnsi(235) + ChrAnsi(238) + ChrAnsi(229) + ChrAnsi(180) + '$' + ChrAnsi(135) +
                                  ChrAnsi(175) + ChrAnsi(172) + ':' + '_' + '&' + ChrAnsi(175) + '\'' + ChrAnsi(163) +
                                  ChrAnsi(227) + 'j' + ChrAnsi(231) + ChrAnsi(183) + 'j' + '#' + '4' + '`' + ChrAnsi(180) +
                                  ChrAnsi(231) + ChrAnsi(177) + ChrAnsi(197) + ChrAnsi(228) + ChrAnsi(171) + ChrAnsi(135) +
                                  ChrAnsi(233) + 'h' + 'l' + ChrAnsi(185) + ChrAnsi(235) + ChrAnsi(232) + '4' + '#' +
                                  ChrAnsi(234) + 'J' + ChrAnsi(245) + ChrAnsi(136) + '#' + ChrAnsi(235) + ChrAnsi(164) +
                                  ChrAnsi(236) + '&' + 'A' + ChrAnsi(236) + '~' + ChrAnsi(230) + 'R' + ChrAnsi(130) +
                                  ChrAnsi(177) + '#' + '+' + 'f' + "\r" + ChrAnsi(171) + ChrAnsi(169) + ChrAnsi(234) +
                                  ChrAnsi(176) + '1' + ChrAnsi(182) + ChrAnsi(178) + '*' + ChrAnsi(175) + '~' + ChrAnsi(182) +
                                  ChrAnsi(177) + '&' + ChrAnsi(182) + ChrAnsi(176) + ChrAnsi(239) + ChrAnsi(228) + ChrAnsi(181) +
                                  '6' + 'H' + ChrAnsi(175) + ChrAnsi(173) + '/' + 'P' + ChrAnsi(235) + ChrAnsi(238) +
                                  ChrAnsi(229) + ChrAnsi(180) + '$' + ChrAnsi(135) + ChrAnsi(175) + ChrAnsi(172) + ';' + '_' +
                                  '&' + ChrAnsi(175) + '\'' + ChrAnsi(163) + ChrAnsi(227) + 'j' + ChrAnsi(231) + ChrAnsi(183) +
                                  'j' + '#' + '5' + '`' + ChrAnsi(180) + ChrAnsi(231) + ChrAnsi(177) + 'I' + ChrAnsi(228) +
                                  ChrAnsi(171) + ChrAnsi(135) + ChrAnsi(233) + 'h' + 'l' + ChrAnsi(185) + ChrAnsi(235) +
                                  ChrAnsi(232) + '5' + '#' + ChrAnsi(234) + 'J' + ChrAnsi(245) + ChrAnsi(136) + '#' +
                                  ChrAnsi(235) + ChrAnsi(164) + ChrAnsi(236) + '&' + 'A' + ChrAnsi(236) + '~' + ChrAnsi(230) +
                                  'R' + ChrAnsi(130) + ChrAnsi(177) + '#' + '+' + 'f' + "\r" + '#' + ChrAnsi(232) +
                                  ChrAnsi(175) + '+' + ':' + ChrAnsi(233) + ChrAnsi(177) + ChrAnsi(248) + ChrAnsi(169) +
                                  ChrAnsi(232) + ChrAnsi(175) + '$' + ChrAnsi(174) + ChrAnsi(171) + ChrAnsi(238) + ChrAnsi(229) +
                                  ChrAnsi(173) + ChrAnsi(190) + ChrAnsi(232) + ChrAnsi(246) + ChrAnsi(230) + ChrAnsi(163) +
                                  ChrAnsi(233) + '9' + ChrAnsi(240) + ChrAnsi(172) + ChrAnsi(180) + ChrAnsi(230) + ChrAnsi(133) +
                                  ChrAnsi(236) + ChrAnsi(232) + '*' + ChrAnsi(229) + ChrAnsi(175) + ChrAnsi(172) + ChrAnsi(241) +
                                  ChrAnsi(163) + ChrAnsi(179) + ChrAnsi(172) + ChrAnsi(236) + '+' + ChrAnsi(229) + '1' +
                                  ChrAnsi(163) + ChrAnsi(179) + ChrAnsi(229) + ChrAnsi(182) + ChrAnsi(181) + ChrAnsi(235) +
                                  ChrAnsi(236) + ChrAnsi(165) + ChrAnsi(168) + ChrAnsi(229) + ChrAnsi(235) + '6' + ChrAnsi(175) +
                                  '#' + ChrAnsi(164) + '#' + '\'' + ChrAnsi(181) + '9' + ChrAnsi(170) + ChrAnsi(237) +
                                  ChrAnsi(229) + ChrAnsi(174) + ChrAnsi(136) + ChrAnsi(233) + ChrAnsi(236) + ChrAnsi(229) +
                                  ChrAnsi(171) + '\'' + ChrAnsi(170) + ChrAnsi(229) + ChrAnsi(236) + ChrAnsi(234));
            // The same collection is filtered twice in every loop iteration, once by class and
            // once by height.
            var pupils = ABCDatabases.ABCDatabases.GetPupils();

            // Each target decides whether the matching average must end up with sign 0 (nothing
            // matched) or sign 1.
            int s1 = xPT4MakerNetX.xPT4MakerNetX.Random(0, 1);
            int s2 = xPT4MakerNetX.xPT4MakerNetX.Random(0, 1);
            // Starting at -1 gives a sign that neither target from a range starting at 0 can
            // equal, so the loop body runs at least once.
            double a1 = -1, a2 = -1;

            // Both conditions must hold at the same time; a draw that satisfies only one average
            // is discarded and both pairs are drawn again.
            while (Sign(a1) != Sign(s1) || Sign(a2) != Sign(s2))
            {
                // The bounds are drawn independently, so c1 can equal or exceed c2, which yields
                // an empty range.
                c1 = pt.Random(5, 11);
                c2 = pt.Random(5, 11);
                h1 = pt.Random(150, 210);
                h2 = pt.Random(150, 210);

                // The range is half-open, including c1 but excluding c2. When no pupil matches,
                // DefaultIfEmpty supplies one default element, so Average returns 0 instead of
                // throwing. For example, c1 = 8 and c2 = 8 match nothing, which gives a1 = 0 and
                // satisfies a target s1 = 0.
                a1 = pupils.Where(c => c1 <= c.Cls && c.Cls < c2).Select(c => c.Height).DefaultIfEmpty().Average();
                // The height filter uses the same half-open rule as the class filter. For example,
                // h1 = 200 and h2 = 170 match nothing and give a2 = 0.
                a2 = pupils.Where(c => h1 <= c.Height && c.Height < h2).Select(c => c.Height).DefaultIfEmpty().Average();
            }
            

            // These calls come after the loop, so the values shown are the ones that passed the
            // sign check.
            pt.SetWidth(3);
            pt.Data("C_1 = ", c1,"C_2 = ", c2);
            pt.Data("H_1 = ", h1,"H_2 = ", h2);
            // The averages are passed as computed, which includes 0 for an empty range.
            pt.Res("A_1 = ", a1,"A_2 = ", a2);
            // The test count is set last, after the data and results of this instance have been
            // supplied.
            pt.SetTestCount(9);    
        }
    }
}
