/*
 * Sets up one task whose input is a country's capital and whose expected answer is that same
 * country's full attribute string. It first registers the task with a fixed number, the topic1
 * value and a long text assembled from character codes. It then loads the country list and draws
 * one random index. It passes the capital at that index as input data and the attribute string of
 * the same element as the result. The one index rnd is the only state shared between the steps,
 * and it is what ties the input to the answer. No fields are written, so each call works only with
 * its own locals.
 */
using System;
using System.Windows.Forms;
using System.Numerics;
using k = PABCSystem;

namespace xPT4ArrObj
{
    public partial class xPT4ArrObj
    {
        /// <summary>
        /// Builds the task through three calls on the maker, in this order: NewTask for
        /// registration, Data for the input, and Res for the expected answer. The method is static,
        /// takes no arguments and returns nothing. All of its effect goes through those calls. Both
        /// the Data and Res calls read the same countries[rnd] element, so the capital shown and
        /// the answer expected always describe one country.
        /// </summary>
        public static void Task22()
        {
            // Registers the task with the number 46 and the topic1 value, which is declared
            // outside this method in the partial class. The third argument is a text built by
            // concatenating ChrAnsi results, one per character code, starting from an empty string
            // literal. The literal "\r" pieces split that text into several lines separated by
            // carriage returns. Nothing later in this method reads the text, so editing it changes
            // only what NewTask receives, not the data or the result.
            xPT4MakerNetX.pt.NewTask(46, topic1, "" +
k.PABCSystem.ChrAnsi(163) + k.PABCSystem.ChrAnsi(119) + k.PABCSystem.ChrAnsi(236) + k.PABCSystem.ChrAnsi(236) + k.PABCSystem.ChrAnsi(173) + k.PABCSystem.ChrAnsi(183) + k.PABCSystem.ChrAnsi(166) + k.PABCSystem.ChrAnsi(165) +
k.PABCSystem.ChrAnsi(161) + k.PABCSystem.ChrAnsi(35) + k.PABCSystem.ChrAnsi(38) + k.PABCSystem.ChrAnsi(245) + k.PABCSystem.ChrAnsi(50) + k.PABCSystem.ChrAnsi(43) + k.PABCSystem.ChrAnsi(183) + k.PABCSystem.ChrAnsi(232) + k.PABCSystem.ChrAnsi(175) + k.PABCSystem.ChrAnsi(171) +
k.PABCSystem.ChrAnsi(173) + k.PABCSystem.ChrAnsi(167) + k.PABCSystem.ChrAnsi(184) + k.PABCSystem.ChrAnsi(235) + k.PABCSystem.ChrAnsi(178) + k.PABCSystem.ChrAnsi(135) + k.PABCSystem.ChrAnsi(179) + k.PABCSystem.ChrAnsi(135) + k.PABCSystem.ChrAnsi(233) + k.PABCSystem.ChrAnsi(100) +
k.PABCSystem.ChrAnsi(231) + k.PABCSystem.ChrAnsi(42) + k.PABCSystem.ChrAnsi(35) + k.PABCSystem.ChrAnsi(179) + k.PABCSystem.ChrAnsi(42) + k.PABCSystem.ChrAnsi(39) + k.PABCSystem.ChrAnsi(43) + k.PABCSystem.ChrAnsi(171) + k.PABCSystem.ChrAnsi(64) + k.PABCSystem.ChrAnsi(237) +
k.PABCSystem.ChrAnsi(183) + k.PABCSystem.ChrAnsi(183) + k.PABCSystem.ChrAnsi(164) + k.PABCSystem.ChrAnsi(236) + k.PABCSystem.ChrAnsi(166) + k.PABCSystem.ChrAnsi(229) + k.PABCSystem.ChrAnsi(183) + k.PABCSystem.ChrAnsi(165) + k.PABCSystem.ChrAnsi(179) + k.PABCSystem.ChrAnsi(227) +
k.PABCSystem.ChrAnsi(174) + k.PABCSystem.ChrAnsi(43) + k.PABCSystem.ChrAnsi(142) + k.PABCSystem.ChrAnsi(167) + k.PABCSystem.ChrAnsi(237) + k.PABCSystem.ChrAnsi(70) + k.PABCSystem.ChrAnsi(35) + k.PABCSystem.ChrAnsi(174) + k.PABCSystem.ChrAnsi(171) + k.PABCSystem.ChrAnsi(174) +
k.PABCSystem.ChrAnsi(127) + k.PABCSystem.ChrAnsi(235) + k.PABCSystem.ChrAnsi(183) + k.PABCSystem.ChrAnsi(36) + k.PABCSystem.ChrAnsi(101) + k.PABCSystem.ChrAnsi(171) + k.PABCSystem.ChrAnsi(166) + k.PABCSystem.ChrAnsi(167) + k.PABCSystem.ChrAnsi(170) + k.PABCSystem.ChrAnsi(235) + k.PABCSystem.ChrAnsi(235) + "\r" +
k.PABCSystem.ChrAnsi(175) + k.PABCSystem.ChrAnsi(178) + k.PABCSystem.ChrAnsi(237) + k.PABCSystem.ChrAnsi(170) + k.PABCSystem.ChrAnsi(230) + k.PABCSystem.ChrAnsi(168) + k.PABCSystem.ChrAnsi(181) + k.PABCSystem.ChrAnsi(171) + k.PABCSystem.ChrAnsi(232) + k.PABCSystem.ChrAnsi(248) +
k.PABCSystem.ChrAnsi(42) + k.PABCSystem.ChrAnsi(169) + k.PABCSystem.ChrAnsi(178) + k.PABCSystem.ChrAnsi(234) + k.PABCSystem.ChrAnsi(229) + k.PABCSystem.ChrAnsi(169) + k.PABCSystem.ChrAnsi(177) + k.PABCSystem.ChrAnsi(175) + k.PABCSystem.ChrAnsi(166) + k.PABCSystem.ChrAnsi(135) +
k.PABCSystem.ChrAnsi(41) + k.PABCSystem.ChrAnsi(228) + k.PABCSystem.ChrAnsi(234) + k.PABCSystem.ChrAnsi(237) + k.PABCSystem.ChrAnsi(170) + k.PABCSystem.ChrAnsi(180) + k.PABCSystem.ChrAnsi(43) + k.PABCSystem.ChrAnsi(228) + k.PABCSystem.ChrAnsi(168) + k.PABCSystem.ChrAnsi(175) +
k.PABCSystem.ChrAnsi(166) + k.PABCSystem.ChrAnsi(170) + k.PABCSystem.ChrAnsi(180) + k.PABCSystem.ChrAnsi(231) + k.PABCSystem.ChrAnsi(234) + k.PABCSystem.ChrAnsi(170) + k.PABCSystem.ChrAnsi(173) + k.PABCSystem.ChrAnsi(175) + k.PABCSystem.ChrAnsi(158) + k.PABCSystem.ChrAnsi(178) +
k.PABCSystem.ChrAnsi(250) + k.PABCSystem.ChrAnsi(35) + k.PABCSystem.ChrAnsi(35) + k.PABCSystem.ChrAnsi(245) + k.PABCSystem.ChrAnsi(177) + k.PABCSystem.ChrAnsi(178) + k.PABCSystem.ChrAnsi(249) + k.PABCSystem.ChrAnsi(229) + k.PABCSystem.ChrAnsi(236) + k.PABCSystem.ChrAnsi(233) +
k.PABCSystem.ChrAnsi(238) + k.PABCSystem.ChrAnsi(43) + k.PABCSystem.ChrAnsi(181) + "\r" + k.PABCSystem.ChrAnsi(165) + k.PABCSystem.ChrAnsi(177) + k.PABCSystem.ChrAnsi(170) + k.PABCSystem.ChrAnsi(125) + k.PABCSystem.ChrAnsi(71) + k.PABCSystem.ChrAnsi(42) + k.PABCSystem.ChrAnsi(169) +
k.PABCSystem.ChrAnsi(143) + k.PABCSystem.ChrAnsi(121) + k.PABCSystem.ChrAnsi(163) + k.PABCSystem.ChrAnsi(166) + k.PABCSystem.ChrAnsi(102) + k.PABCSystem.ChrAnsi(50) + k.PABCSystem.ChrAnsi(72) + k.PABCSystem.ChrAnsi(234) + k.PABCSystem.ChrAnsi(180) + k.PABCSystem.ChrAnsi(174) +
k.PABCSystem.ChrAnsi(239) + k.PABCSystem.ChrAnsi(176) + k.PABCSystem.ChrAnsi(233) + k.PABCSystem.ChrAnsi(126) + k.PABCSystem.ChrAnsi(114) + k.PABCSystem.ChrAnsi(177) + k.PABCSystem.ChrAnsi(178) + k.PABCSystem.ChrAnsi(151) + k.PABCSystem.ChrAnsi(138) + k.PABCSystem.ChrAnsi(177) +
k.PABCSystem.ChrAnsi(228) + k.PABCSystem.ChrAnsi(168) + k.PABCSystem.ChrAnsi(126) + k.PABCSystem.ChrAnsi(114) + k.PABCSystem.ChrAnsi(184) + k.PABCSystem.ChrAnsi(181) + k.PABCSystem.ChrAnsi(167) + k.PABCSystem.ChrAnsi(185) + k.PABCSystem.ChrAnsi(227) + k.PABCSystem.ChrAnsi(165) +
k.PABCSystem.ChrAnsi(39) + k.PABCSystem.ChrAnsi(51) + k.PABCSystem.ChrAnsi(41) + k.PABCSystem.ChrAnsi(172) + k.PABCSystem.ChrAnsi(42) + k.PABCSystem.ChrAnsi(179) + k.PABCSystem.ChrAnsi(230) + k.PABCSystem.ChrAnsi(169) + k.PABCSystem.ChrAnsi(176) + k.PABCSystem.ChrAnsi(107) +
k.PABCSystem.ChrAnsi(104) + k.PABCSystem.ChrAnsi(171) + k.PABCSystem.ChrAnsi(180) + k.PABCSystem.ChrAnsi(102) + k.PABCSystem.ChrAnsi(167) + k.PABCSystem.ChrAnsi(236) + k.PABCSystem.ChrAnsi(172) + k.PABCSystem.ChrAnsi(170) + k.PABCSystem.ChrAnsi(117) + k.PABCSystem.ChrAnsi(120) +
k.PABCSystem.ChrAnsi(169) + k.PABCSystem.ChrAnsi(172) + k.PABCSystem.ChrAnsi(235) + k.PABCSystem.ChrAnsi(185) + k.PABCSystem.ChrAnsi(230) + k.PABCSystem.ChrAnsi(41) + k.PABCSystem.ChrAnsi(242) + k.PABCSystem.ChrAnsi(121) + k.PABCSystem.ChrAnsi(74) + k.PABCSystem.ChrAnsi(163) +
k.PABCSystem.ChrAnsi(51) + k.PABCSystem.ChrAnsi(178) + "\r" + k.PABCSystem.ChrAnsi(43) + k.PABCSystem.ChrAnsi(124) + k.PABCSystem.ChrAnsi(179) + k.PABCSystem.ChrAnsi(89) + k.PABCSystem.ChrAnsi(168) + k.PABCSystem.ChrAnsi(168) + k.PABCSystem.ChrAnsi(235) + k.PABCSystem.ChrAnsi(229) +
k.PABCSystem.ChrAnsi(245) + k.PABCSystem.ChrAnsi(236) + k.PABCSystem.ChrAnsi(172) + k.PABCSystem.ChrAnsi(169) + k.PABCSystem.ChrAnsi(112) + k.PABCSystem.ChrAnsi(229) + k.PABCSystem.ChrAnsi(127) + k.PABCSystem.ChrAnsi(94) + k.PABCSystem.ChrAnsi(167) + k.PABCSystem.ChrAnsi(171) +
k.PABCSystem.ChrAnsi(70) + k.PABCSystem.ChrAnsi(165) + k.PABCSystem.ChrAnsi(39) + k.PABCSystem.ChrAnsi(177) + k.PABCSystem.ChrAnsi(236) + k.PABCSystem.ChrAnsi(181) + k.PABCSystem.ChrAnsi(227) + k.PABCSystem.ChrAnsi(125) + k.PABCSystem.ChrAnsi(168) + k.PABCSystem.ChrAnsi(47) +
k.PABCSystem.ChrAnsi(42) + k.PABCSystem.ChrAnsi(51) + k.PABCSystem.ChrAnsi(167) + k.PABCSystem.ChrAnsi(124) + k.PABCSystem.ChrAnsi(237) + k.PABCSystem.ChrAnsi(175) + k.PABCSystem.ChrAnsi(167) + k.PABCSystem.ChrAnsi(170) + k.PABCSystem.ChrAnsi(43) + k.PABCSystem.ChrAnsi(171) +
k.PABCSystem.ChrAnsi(168) + k.PABCSystem.ChrAnsi(234) + k.PABCSystem.ChrAnsi(36) + k.PABCSystem.ChrAnsi(183) + k.PABCSystem.ChrAnsi(176) + k.PABCSystem.ChrAnsi(165) + k.PABCSystem.ChrAnsi(123) + k.PABCSystem.ChrAnsi(165) + k.PABCSystem.ChrAnsi(107) + k.PABCSystem.ChrAnsi(152) +
k.PABCSystem.ChrAnsi(42) + k.PABCSystem.ChrAnsi(177) + k.PABCSystem.ChrAnsi(163) + k.PABCSystem.ChrAnsi(229) + k.PABCSystem.ChrAnsi(171) + k.PABCSystem.ChrAnsi(172) + k.PABCSystem.ChrAnsi(170) + k.PABCSystem.ChrAnsi(50) + k.PABCSystem.ChrAnsi(180) + k.PABCSystem.ChrAnsi(114) +
k.PABCSystem.ChrAnsi(41) + k.PABCSystem.ChrAnsi(141) + k.PABCSystem.ChrAnsi(180) + k.PABCSystem.ChrAnsi(120) + k.PABCSystem.ChrAnsi(229) + k.PABCSystem.ChrAnsi(106) + k.PABCSystem.ChrAnsi(170) + k.PABCSystem.ChrAnsi(175) + k.PABCSystem.ChrAnsi(43) + k.PABCSystem.ChrAnsi(42) + "\r" +
k.PABCSystem.ChrAnsi(229) + k.PABCSystem.ChrAnsi(48) + k.PABCSystem.ChrAnsi(170) + k.PABCSystem.ChrAnsi(127) + k.PABCSystem.ChrAnsi(46) + k.PABCSystem.ChrAnsi(117) + k.PABCSystem.ChrAnsi(76) + k.PABCSystem.ChrAnsi(118) + k.PABCSystem.ChrAnsi(121) + k.PABCSystem.ChrAnsi(42) +
k.PABCSystem.ChrAnsi(119) + k.PABCSystem.ChrAnsi(174) + k.PABCSystem.ChrAnsi(114) + k.PABCSystem.ChrAnsi(168) + k.PABCSystem.ChrAnsi(237) + k.PABCSystem.ChrAnsi(110) + k.PABCSystem.ChrAnsi(175) + k.PABCSystem.ChrAnsi(43) + k.PABCSystem.ChrAnsi(100) + k.PABCSystem.ChrAnsi(35) +
k.PABCSystem.ChrAnsi(115) + k.PABCSystem.ChrAnsi(115) + k.PABCSystem.ChrAnsi(120) + k.PABCSystem.ChrAnsi(118) + k.PABCSystem.ChrAnsi(113) + k.PABCSystem.ChrAnsi(93) + k.PABCSystem.ChrAnsi(233) + k.PABCSystem.ChrAnsi(166) + k.PABCSystem.ChrAnsi(183) + k.PABCSystem.ChrAnsi(51) +
k.PABCSystem.ChrAnsi(172) + k.PABCSystem.ChrAnsi(178) + k.PABCSystem.ChrAnsi(171) + k.PABCSystem.ChrAnsi(171) + k.PABCSystem.ChrAnsi(110) + k.PABCSystem.ChrAnsi(115) + k.PABCSystem.ChrAnsi(114) + k.PABCSystem.ChrAnsi(115) + k.PABCSystem.ChrAnsi(120) + k.PABCSystem.ChrAnsi(53) +
k.PABCSystem.ChrAnsi(120) + k.PABCSystem.ChrAnsi(54) + k.PABCSystem.ChrAnsi(185) + k.PABCSystem.ChrAnsi(175) + k.PABCSystem.ChrAnsi(177) + k.PABCSystem.ChrAnsi(174) + k.PABCSystem.ChrAnsi(116) + k.PABCSystem.ChrAnsi(179) + k.PABCSystem.ChrAnsi(42) + k.PABCSystem.ChrAnsi(167) +
k.PABCSystem.ChrAnsi(35) + k.PABCSystem.ChrAnsi(108) + k.PABCSystem.ChrAnsi(100) + k.PABCSystem.ChrAnsi(112) + k.PABCSystem.ChrAnsi(90) + k.PABCSystem.ChrAnsi(107) + k.PABCSystem.ChrAnsi(147) + k.PABCSystem.ChrAnsi(111) + k.PABCSystem.ChrAnsi(154) + k.PABCSystem.ChrAnsi(229) +
k.PABCSystem.ChrAnsi(180) + k.PABCSystem.ChrAnsi(42) + k.PABCSystem.ChrAnsi(229) + k.PABCSystem.ChrAnsi(114) + k.PABCSystem.ChrAnsi(35) + k.PABCSystem.ChrAnsi(119) + k.PABCSystem.ChrAnsi(51) + k.PABCSystem.ChrAnsi(126) + "\r" + k.PABCSystem.ChrAnsi(141) + k.PABCSystem.ChrAnsi(112) +
k.PABCSystem.ChrAnsi(120) + k.PABCSystem.ChrAnsi(47) + k.PABCSystem.ChrAnsi(171) + k.PABCSystem.ChrAnsi(101) + k.PABCSystem.ChrAnsi(106) + k.PABCSystem.ChrAnsi(46) + k.PABCSystem.ChrAnsi(42) + k.PABCSystem.ChrAnsi(167) + k.PABCSystem.ChrAnsi(35) + k.PABCSystem.ChrAnsi(104) +
k.PABCSystem.ChrAnsi(35) + k.PABCSystem.ChrAnsi(180) + k.PABCSystem.ChrAnsi(42) + k.PABCSystem.ChrAnsi(111) + k.PABCSystem.ChrAnsi(119) + k.PABCSystem.ChrAnsi(41) + k.PABCSystem.ChrAnsi(229) + k.PABCSystem.ChrAnsi(180) + k.PABCSystem.ChrAnsi(120) + k.PABCSystem.ChrAnsi(107) +
k.PABCSystem.ChrAnsi(119) + k.PABCSystem.ChrAnsi(229) + k.PABCSystem.ChrAnsi(171) + k.PABCSystem.ChrAnsi(108) + k.PABCSystem.ChrAnsi(77) + k.PABCSystem.ChrAnsi(126) + k.PABCSystem.ChrAnsi(178) + k.PABCSystem.ChrAnsi(235) + k.PABCSystem.ChrAnsi(120) + k.PABCSystem.ChrAnsi(111) +
k.PABCSystem.ChrAnsi(175) + k.PABCSystem.ChrAnsi(230) + k.PABCSystem.ChrAnsi(117) + k.PABCSystem.ChrAnsi(113) + k.PABCSystem.ChrAnsi(55) + k.PABCSystem.ChrAnsi(175) + k.PABCSystem.ChrAnsi(190) + k.PABCSystem.ChrAnsi(112) + k.PABCSystem.ChrAnsi(49) + k.PABCSystem.ChrAnsi(119) +
k.PABCSystem.ChrAnsi(177) + k.PABCSystem.ChrAnsi(185) + k.PABCSystem.ChrAnsi(124) + k.PABCSystem.ChrAnsi(115) + k.PABCSystem.ChrAnsi(125) + k.PABCSystem.ChrAnsi(171) + k.PABCSystem.ChrAnsi(184) + k.PABCSystem.ChrAnsi(120) + "\r" + k.PABCSystem.ChrAnsi(177) + k.PABCSystem.ChrAnsi(132) +
k.PABCSystem.ChrAnsi(185) + k.PABCSystem.ChrAnsi(180) + k.PABCSystem.ChrAnsi(115) + k.PABCSystem.ChrAnsi(234) + k.PABCSystem.ChrAnsi(144) + k.PABCSystem.ChrAnsi(38) + k.PABCSystem.ChrAnsi(42) + k.PABCSystem.ChrAnsi(172) + k.PABCSystem.ChrAnsi(35) + k.PABCSystem.ChrAnsi(100) +
k.PABCSystem.ChrAnsi(43) + k.PABCSystem.ChrAnsi(167) + k.PABCSystem.ChrAnsi(182) + k.PABCSystem.ChrAnsi(179) + k.PABCSystem.ChrAnsi(228) + k.PABCSystem.ChrAnsi(174) + k.PABCSystem.ChrAnsi(71) + k.PABCSystem.ChrAnsi(237) + k.PABCSystem.ChrAnsi(179) + k.PABCSystem.ChrAnsi(229) +
k.PABCSystem.ChrAnsi(41) + k.PABCSystem.ChrAnsi(163) + k.PABCSystem.ChrAnsi(176) + k.PABCSystem.ChrAnsi(133) + k.PABCSystem.ChrAnsi(180) + k.PABCSystem.ChrAnsi(237) + k.PABCSystem.ChrAnsi(229) + k.PABCSystem.ChrAnsi(165) + k.PABCSystem.ChrAnsi(180) + k.PABCSystem.ChrAnsi(42) +
k.PABCSystem.ChrAnsi(38) + k.PABCSystem.ChrAnsi(163) + k.PABCSystem.ChrAnsi(105) + k.PABCSystem.ChrAnsi(177) + k.PABCSystem.ChrAnsi(241) + k.PABCSystem.ChrAnsi(178) + k.PABCSystem.ChrAnsi(175) + k.PABCSystem.ChrAnsi(172) + k.PABCSystem.ChrAnsi(227) + k.PABCSystem.ChrAnsi(171) +
k.PABCSystem.ChrAnsi(178) + k.PABCSystem.ChrAnsi(172) + k.PABCSystem.ChrAnsi(176) + k.PABCSystem.ChrAnsi(229) + k.PABCSystem.ChrAnsi(174) + k.PABCSystem.ChrAnsi(230) + k.PABCSystem.ChrAnsi(38) + k.PABCSystem.ChrAnsi(178) + k.PABCSystem.ChrAnsi(169) + k.PABCSystem.ChrAnsi(55) +
k.PABCSystem.ChrAnsi(228) + k.PABCSystem.ChrAnsi(241) + k.PABCSystem.ChrAnsi(235));

            // Fetches the whole country array, although only one entry is used below. The array
            // must hold at least one country, because the element countries[rnd] is read without
            // any length check. With an empty array, the indexing on the next lines could not
            // succeed.
            ABCDatabases.Country[] countries = ABCDatabases.ABCDatabases.GetCountries();
            // Draws the index of the country to use, passing 0 and countries.Length - 1 as the
            // bounds. The upper argument is the last valid array index, so the bounds stay inside
            // the array. For example, if GetCountries returns 5 countries, the call receives 0 and
            // 4, and any value in that span indexes an existing element. The result is kept in rnd
            // so that the input and the answer can both use it.
            int rnd = xPT4MakerNetX.xPT4MakerNetX.Random(0, countries.Length - 1);
            // Passes the chosen country's Capital as the task's input value, shown under the label
            // "Cap = ". For example, with rnd equal to 3, the value supplied is
            // countries[3].Capital. This is the only part of the country exposed as input; the
            // other attributes appear only in the expected result below.
            xPT4MakerNetX.pt.Data("Cap = ", countries[rnd].Capital);
            // Supplies the expected result as the string that PrintAttributeString builds from the
            // same countries[rnd] object, with an empty label. Because rnd is not reassigned
            // between this line and the previous one, the expected attributes always belong to the
            // country whose capital was just given. Drawing a second random index here would break
            // that pairing. In that case, a correct answer for the shown capital would no longer
            // match the stored result.
            xPT4MakerNetX.pt.Res("", ABCDatabases.ABCDatabases.PrintAttributeString(countries[rnd]));
        }
    }
}
