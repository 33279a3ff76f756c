/*
 * Sets up one generated exercise: it registers the task with its encoded text, picks a random
 * height threshold, and computes the expected answer from the pupil database. The threshold is
 * first shown to the solver as input data. Then every pupil whose height is at least that
 * threshold is turned into a "Surname Name." string. The count and then the names themselves are
 * reported as results, so the result order follows the order of the database list.
 */
using System;
using System.Linq;

namespace xPT4ArrObj
{
    public partial class xPT4ArrObj
    {
        /// <summary>
        /// Steps must stay in this order: the task is registered first, then data is shown, then
        /// results are written, because each call to the pt object adds to the task it most
        /// recently created.
        /// </summary>
        public static void Taska02()
        {
            // Local helper that turns one byte code into a one-character string through the ANSI
            // mapping of ChrAnsi, so the task text can be built from numeric codes alone.
            string Chr(byte code)
            {
                return char.ToString(PABCSystem.PABCSystem.ChrAnsi(code));
            }

            // Task text is assembled from byte codes. Each "\r" literal between them starts a new
            // line of that text; the first two arguments are passed through unchanged.
            xPT4MakerNetX.pt.NewTask(46, topic, Chr(176) + Chr(175) + Chr(235) + Chr(174) +
                Chr(135) + Chr(174) + Chr(234) + Chr(182) + Chr(62) + Chr(167) + Chr(242) + Chr(35) + Chr(183) +
                Chr(174) + Chr(183) + Chr(237) + Chr(169) + Chr(35) + Chr(177) + Chr(43) + Chr(39) + Chr(184) +
                Chr(129) + Chr(165) + Chr(113) + Chr(165) + Chr(177) + Chr(82) + Chr(39) + Chr(175) + Chr(171) +
                Chr(168) + Chr(129) + Chr(178) + Chr(166) + Chr(229) + Chr(239) + Chr(49) + Chr(43) + Chr(235) +
                "\r" + Chr(175) + Chr(169) + Chr(246) + Chr(36) + Chr(42) + Chr(166) + Chr(135) + Chr(41) + Chr(177) +
                Chr(232) + Chr(231) + Chr(236) + Chr(150) + Chr(178) + Chr(250) + Chr(173) + Chr(163) + Chr(230) +
                Chr(180) + Chr(229) + Chr(249) + Chr(178) + Chr(172) + Chr(171) + Chr(180) + Chr(168) + Chr(228) +
                Chr(43) + Chr(180) + Chr(183) + Chr(178) + Chr(180) + Chr(170) + Chr(171) + Chr(149) + Chr(168) +
                Chr(171) + Chr(245) + Chr(241) + Chr(237) + Chr(169) + Chr(178) + Chr(234) + Chr(234) + Chr(169) +
                Chr(177) + Chr(169) + Chr(170) + Chr(180) + Chr(231) + Chr(236) + Chr(35) + Chr(241) + Chr(229) +
                Chr(43) + Chr(181) + "\r" + Chr(165) + Chr(175) + Chr(170) + Chr(123) + Chr(75) + Chr(170) + Chr(46) +
                Chr(143) + Chr(69) + Chr(176) + Chr(175) + Chr(178) + Chr(50) + Chr(250) + Chr(42) + Chr(175) + Chr(174) +
                Chr(239) + Chr(35) + Chr(175) + Chr(42) + Chr(114) + Chr(171) + Chr(179) + Chr(153) + Chr(138) + Chr(177) +
                Chr(174) + Chr(179) + Chr(127) + Chr(104) + Chr(184) + Chr(170) + Chr(167) + Chr(185) + Chr(168) + Chr(171) +
                Chr(180) + Chr(51) + Chr(41) + Chr(166) + Chr(180) + Chr(179) + Chr(230) + Chr(171) + Chr(227) + Chr(67) +
                Chr(111) + Chr(165) + Chr(236) + Chr(190) + Chr(167) + Chr(236) + Chr(166) + Chr(35) + Chr(87) + Chr(119) +
                Chr(235) + Chr(177) + Chr(235) + Chr(185) + Chr(235) + Chr(179) + Chr(163) + Chr(121) + Chr(95) + Chr(163) +
                Chr(185) + Chr(178) + "\r" + Chr(43) + Chr(119) + Chr(236) + Chr(112) + Chr(35) + Chr(50) + Chr(165) + Chr(176) +
                Chr(178) + Chr(36) + Chr(183) + Chr(81) + Chr(183) + Chr(182) + Chr(177) + Chr(238) + Chr(234) + Chr(171) + Chr(39) +
                Chr(249) + Chr(174) + Chr(229) + Chr(235) + Chr(231) + Chr(175) + Chr(236) + Chr(169) + Chr(177) + Chr(43) + Chr(173) +
                Chr(170) + Chr(180) + Chr(175) + Chr(237) + Chr(35) + Chr(155) + Chr(119) + Chr(231) + Chr(120) + Chr(41) + Chr(141) +
                Chr(180) + Chr(115) + Chr(166) + Chr(50) + Chr(163) + Chr(119) + Chr(166) + Chr(167) + Chr(181) + Chr(83) + Chr(172) +
                Chr(104) + Chr(170) + Chr(174) + Chr(168) + Chr(113) + Chr(168) + Chr(181) + Chr(235) + Chr(36) + Chr(174) + Chr(168) +
                Chr(43) + Chr(42) + "\r" + Chr(177) + Chr(167) + Chr(241) + Chr(184) + Chr(171) + Chr(177) + Chr(36) + Chr(185) + Chr(54) +
                Chr(230) + Chr(176) + Chr(35) + Chr(179) + Chr(184) + Chr(108) + Chr(35) + Chr(108) + Chr(117) + Chr(232) + Chr(176) + Chr(233) +
                Chr(35) + Chr(110) + Chr(118) + Chr(121) + Chr(120) + Chr(175) + Chr(41) + Chr(171) + Chr(43) + Chr(42) + Chr(110) + Chr(171) + Chr(43) +
                Chr(178) + Chr(246) + Chr(175) + Chr(166) + Chr(178) + Chr(152) + Chr(229) + Chr(177) + Chr(42) + Chr(169) + Chr(53) + Chr(176) + Chr(157) +
                Chr(86) + Chr(175) + Chr(43) + Chr(171) + Chr(176) + Chr(141) + Chr(182) + Chr(149) + Chr(74) + Chr(189) + Chr(113) + Chr(47) + Chr(184) + Chr(36) +
                Chr(143) + Chr(163) + Chr(111) + Chr(126) + "\r" + Chr(229) + Chr(178) + Chr(115) + Chr(38) + Chr(141) + Chr(41) + Chr(147) + Chr(174) + Chr(170) + Chr(114) +
                Chr(163) + Chr(35) + Chr(52) + Chr(181) + Chr(238) + Chr(236) + Chr(119) + Chr(184) + Chr(48) + Chr(126) + Chr(235) + Chr(179) + Chr(234) + Chr(104) + Chr(179) +
                Chr(124) + Chr(111) + Chr(237) + Chr(163) + Chr(35) + Chr(110) + Chr(236) + Chr(107) + Chr(106) + Chr(169) + Chr(35) + Chr(46) + Chr(111) + Chr(39) + Chr(106) +
                Chr(108) + Chr(35) + Chr(112) + Chr(77) + Chr(125) + Chr(44) + Chr(110) + Chr(105) + Chr(46) + Chr(120) + Chr(112) + Chr(53) + Chr(118) + Chr(127) + Chr(82) + "\r" +
                Chr(120) + Chr(105) + Chr(35) + Chr(92) + Chr(150) + Chr(116) + Chr(121) + Chr(163) + Chr(121) + Chr(238) + Chr(166) + Chr(122) + Chr(179) + Chr(83) + Chr(178) + Chr(87) +
                Chr(117) + Chr(178) + Chr(47) + Chr(237) + Chr(102) + Chr(104) + Chr(232) + Chr(35) + Chr(185) + Chr(107) + Chr(103) + Chr(35) + Chr(155) + Chr(228) + Chr(118) + Chr(120) +
                Chr(50) + Chr(142) + Chr(245) + Chr(121) + Chr(50) + Chr(119) + Chr(140) + "\r" + Chr(177) + Chr(181) + Chr(52) + Chr(227) + Chr(171) + Chr(144) + Chr(237) + Chr(235) + Chr(175) +
                Chr(35) + Chr(176) + Chr(167) + Chr(198) + Chr(237) + Chr(234) + Chr(233) + Chr(174) + Chr(179) + Chr(169) + Chr(41) + Chr(43) + Chr(178) + Chr(39) + Chr(237) + Chr(173) + Chr(176) +
                Chr(135) + Chr(239) + Chr(232) + Chr(209) + Chr(47) + Chr(174) + Chr(79) + Chr(241) + Chr(168) + Chr(171) + Chr(39) + Chr(176) + Chr(126) + Chr(174) + Chr(229) + Chr(38) + Chr(178) + Chr(169) +
                Chr(35) + Chr(183) + Chr(172) + "\r" + Chr(228) + Chr(234) + Chr(178) + Chr(41) + Chr(239) + Chr(178) + Chr(172) + Chr(166) + Chr(182) + Chr(176) + Chr(39) + Chr(168) + Chr(173) +
                Chr(228) + Chr(180) + Chr(184) + Chr(57) + Chr(166) + Chr(170) + Chr(232) + Chr(36) + Chr(173) + Chr(171) + Chr(175) + Chr(171) + Chr(177) + Chr(176) + Chr(178) + Chr(183) + Chr(240) + Chr(229) +
                Chr(241) + Chr(232) + Chr(133) + Chr(174) + Chr(35) + Chr(181) + Chr(177) + Chr(232) + Chr(242) + Chr(242) + Chr(134) + Chr(176) + Chr(163) + Chr(178) + Chr(179) + Chr(177) + Chr(97) + Chr(35) +
                Chr(176) + Chr(249) + Chr(35) + Chr(180) + Chr(178));
            // The threshold is drawn fresh on each run, so one task yields different data and
            // answers every time it is generated.
            int h = xPT4MakerNetX.pt.Random(150, 210);
            // Source list for the filter below; its order is what decides the order of the names
            // in the result.
            var pupils = ABCDatabases.ABCDatabases.GetPupils();
            // Shows the drawn threshold with its label so the solver sees the same value the
            // expected answer is computed from.
            xPT4MakerNetX.pt.Data("H = ", h);
            // Keeps pupils whose height is equal to or greater than h, so a tie counts as a match.
            // Example: with h = 170, pupils of heights 172 and 170 are kept and one of 165 is
            // dropped. Where and Select keep the source order, and ToArray fixes the list so its
            // Length matches the names output below.
            var names = pupils
                .Where(p => p.Height >= h)
                .Select(p => p.Surname + " " + p.Name + ".")
                .ToArray();
            // Output width setting applied to the results that follow.
            xPT4MakerNetX.pt.SetWidth(2);
            // Count comes first; when no pupil reaches the threshold it is 0, and the next call
            // then writes an empty array.
            xPT4MakerNetX.pt.Res("", names.Length);
            // Names are written after the count and in the filtered order, one entry per matching
            // pupil.
            xPT4MakerNetX.pt.Res(names);
        }
    }
}
