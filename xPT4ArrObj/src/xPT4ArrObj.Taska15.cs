/*
 * Defines one generated exercise inside the partial xPT4ArrObj class: it registers task 46 under
 * the class's topic with a text assembled from character codes, then draws a height cutoff C and a
 * count K at random. The pupil records from ABCDatabases.GetPupils are filtered to those taller
 * than C, sorted tallest first, cut to at most K entries and turned into strings. C and K are
 * passed to pt.Data, then the number of strings and the strings themselves are passed to pt.Res,
 * so the inputs are given before the output derived from them. The class declares no fields here,
 * and every value lives in locals of one static method.
 */
using xPT4MakerNetX;

using ABCDatabases;
using System.Linq;

namespace xPT4ArrObj
{
    using k = global::PABCSystem.PABCSystem;

    [Task]
    public partial class xPT4ArrObj
    {

        /// <summary>
        /// Inputs come only from pt.Random and GetPupils, and outputs leave only through pt.Data
        /// and pt.Res; nothing is kept between calls.
        /// </summary>
        public static void Taska15()
        {
            // The third argument is built one character at a time from numeric codes through
            // k.ChrAnsi and then concatenated, with literal carriage returns splitting it into
            // separate lines, so changing the text means changing that list of codes. The first
            // argument is the number 46 and the second is the class's topic field.
            pt.NewTask(
        46, xPT4ArrObj.topic,
        char.ToString(k.ChrAnsi(176)) + char.ToString(k.ChrAnsi(175)) + char.ToString(k.ChrAnsi(134)) + char.ToString(k.ChrAnsi(169)) + char.ToString(k.ChrAnsi(237)) + char.ToString(k.ChrAnsi(183)) + char.ToString(k.ChrAnsi(174)) + char.ToString(k.ChrAnsi(169)) + char.ToString(k.ChrAnsi(39)) + 
                        char.ToString(k.ChrAnsi(168)) + char.ToString(k.ChrAnsi(171)) + char.ToString(k.ChrAnsi(175)) + char.ToString(k.ChrAnsi(39)) + char.ToString(k.ChrAnsi(155)) + char.ToString(k.ChrAnsi(129)) + char.ToString(k.ChrAnsi(178)) + char.ToString(k.ChrAnsi(166)) + char.ToString(k.ChrAnsi(229)) +
                        char.ToString(k.ChrAnsi(239)) + char.ToString(k.ChrAnsi(171)) + char.ToString(k.ChrAnsi(35)) + char.ToString(k.ChrAnsi(177)) + char.ToString(k.ChrAnsi(43)) + char.ToString(k.ChrAnsi(39)) + char.ToString(k.ChrAnsi(245)) + char.ToString(k.ChrAnsi(86)) + char.ToString(k.ChrAnsi(235)) +
                        char.ToString(k.ChrAnsi(174)) + char.ToString(k.ChrAnsi(135)) + char.ToString(k.ChrAnsi(174)) + char.ToString(k.ChrAnsi(234)) + char.ToString(k.ChrAnsi(49)) + char.ToString(k.ChrAnsi(35)) + char.ToString(k.ChrAnsi(242)) + char.ToString(k.ChrAnsi(167)) + char.ToString(k.ChrAnsi(62)) +
                        char.ToString(k.ChrAnsi(182)) + char.ToString(k.ChrAnsi(133)) + char.ToString(k.ChrAnsi(177)) + char.ToString(k.ChrAnsi(165)) + char.ToString(k.ChrAnsi(165)) + char.ToString(k.ChrAnsi(165)) + char.ToString(k.ChrAnsi(129)) + char.ToString(k.ChrAnsi(35)) + char.ToString(k.ChrAnsi(43)) + 
                        char.ToString(k.ChrAnsi(235)) + "\r" + char.ToString(k.ChrAnsi(232)) + char.ToString(k.ChrAnsi(177)) + char.ToString(k.ChrAnsi(236)) + char.ToString(k.ChrAnsi(55)) + char.ToString(k.ChrAnsi(229)) + char.ToString(k.ChrAnsi(184)) + char.ToString(k.ChrAnsi(38)) + char.ToString(k.ChrAnsi(144)) +
                        char.ToString(k.ChrAnsi(244)) + char.ToString(k.ChrAnsi(171)) + char.ToString(k.ChrAnsi(166)) + char.ToString(k.ChrAnsi(135)) + char.ToString(k.ChrAnsi(242)) + char.ToString(k.ChrAnsi(173)) + char.ToString(k.ChrAnsi(190)) + char.ToString(k.ChrAnsi(167)) + char.ToString(k.ChrAnsi(183)) + 
                        char.ToString(k.ChrAnsi(176)) + char.ToString(k.ChrAnsi(234)) + char.ToString(k.ChrAnsi(152)) + char.ToString(k.ChrAnsi(35)) + char.ToString(k.ChrAnsi(53)) + char.ToString(k.ChrAnsi(166)) + char.ToString(k.ChrAnsi(179)) + char.ToString(k.ChrAnsi(170)) + char.ToString(k.ChrAnsi(169)) +
                        char.ToString(k.ChrAnsi(236)) + char.ToString(k.ChrAnsi(126)) + char.ToString(k.ChrAnsi(169)) + char.ToString(k.ChrAnsi(35)) + char.ToString(k.ChrAnsi(238)) + char.ToString(k.ChrAnsi(237)) + char.ToString(k.ChrAnsi(232)) + char.ToString(k.ChrAnsi(241)) + char.ToString(k.ChrAnsi(43)) +
                        char.ToString(k.ChrAnsi(35)) + char.ToString(k.ChrAnsi(42)) + char.ToString(k.ChrAnsi(176)) + char.ToString(k.ChrAnsi(228)) + char.ToString(k.ChrAnsi(69)) + char.ToString(k.ChrAnsi(35)) + char.ToString(k.ChrAnsi(233)) + char.ToString(k.ChrAnsi(175)) + char.ToString(k.ChrAnsi(169)) + 
                        char.ToString(k.ChrAnsi(181)) + char.ToString(k.ChrAnsi(184)) + char.ToString(k.ChrAnsi(181)) + char.ToString(k.ChrAnsi(171)) + char.ToString(k.ChrAnsi(128)) + char.ToString(k.ChrAnsi(35)) + char.ToString(k.ChrAnsi(242)) + char.ToString(k.ChrAnsi(235)) + char.ToString(k.ChrAnsi(180)) + 
                        char.ToString(k.ChrAnsi(230)) + char.ToString(k.ChrAnsi(180)) + char.ToString(k.ChrAnsi(38)) + char.ToString(k.ChrAnsi(79)) + char.ToString(k.ChrAnsi(238)) + char.ToString(k.ChrAnsi(227)) + char.ToString(k.ChrAnsi(231)) + char.ToString(k.ChrAnsi(163)) + char.ToString(k.ChrAnsi(177)) + 
                        char.ToString(k.ChrAnsi(179)) + char.ToString(k.ChrAnsi(133)) + "\r" + char.ToString(k.ChrAnsi(239)) + char.ToString(k.ChrAnsi(245)) + char.ToString(k.ChrAnsi(171)) + char.ToString(k.ChrAnsi(235)) + char.ToString(k.ChrAnsi(171)) + char.ToString(k.ChrAnsi(38)) + char.ToString(k.ChrAnsi(42)) + 
                        char.ToString(k.ChrAnsi(176)) + char.ToString(k.ChrAnsi(171)) + char.ToString(k.ChrAnsi(39)) + char.ToString(k.ChrAnsi(182)) + char.ToString(k.ChrAnsi(235)) + char.ToString(k.ChrAnsi(164)) + char.ToString(k.ChrAnsi(172)) + char.ToString(k.ChrAnsi(184)) + char.ToString(k.ChrAnsi(172)) + 
                        char.ToString(k.ChrAnsi(183)) + char.ToString(k.ChrAnsi(172)) + char.ToString(k.ChrAnsi(181)) + char.ToString(k.ChrAnsi(237)) + char.ToString(k.ChrAnsi(232)) + char.ToString(k.ChrAnsi(228)) + char.ToString(k.ChrAnsi(241)) + char.ToString(k.ChrAnsi(227)) + char.ToString(k.ChrAnsi(45)) + 
                        char.ToString(k.ChrAnsi(35)) + char.ToString(k.ChrAnsi(232)) + char.ToString(k.ChrAnsi(164)) + char.ToString(k.ChrAnsi(171)) + char.ToString(k.ChrAnsi(228)) + char.ToString(k.ChrAnsi(182)) + char.ToString(k.ChrAnsi(170)) + char.ToString(k.ChrAnsi(236)) + char.ToString(k.ChrAnsi(230)) + 
                        char.ToString(k.ChrAnsi(180)) + char.ToString(k.ChrAnsi(184)) + char.ToString(k.ChrAnsi(50)) + char.ToString(k.ChrAnsi(43)) + char.ToString(k.ChrAnsi(234)) + "\r" + char.ToString(k.ChrAnsi(228)) + char.ToString(k.ChrAnsi(234)) + char.ToString(k.ChrAnsi(178)) + char.ToString(k.ChrAnsi(41)) + 
                        char.ToString(k.ChrAnsi(239)) + char.ToString(k.ChrAnsi(178)) + char.ToString(k.ChrAnsi(172)) + char.ToString(k.ChrAnsi(166)) + char.ToString(k.ChrAnsi(182)) + char.ToString(k.ChrAnsi(176)) + char.ToString(k.ChrAnsi(39)) + char.ToString(k.ChrAnsi(168)) + char.ToString(k.ChrAnsi(173)) + 
                        char.ToString(k.ChrAnsi(228)) + char.ToString(k.ChrAnsi(180)) + char.ToString(k.ChrAnsi(184)) + char.ToString(k.ChrAnsi(57)) + char.ToString(k.ChrAnsi(166)) + char.ToString(k.ChrAnsi(170)) + char.ToString(k.ChrAnsi(232)) + char.ToString(k.ChrAnsi(36)) + char.ToString(k.ChrAnsi(173)) + 
                        char.ToString(k.ChrAnsi(171)) + char.ToString(k.ChrAnsi(175)) + char.ToString(k.ChrAnsi(171)) + char.ToString(k.ChrAnsi(177)) + char.ToString(k.ChrAnsi(176)) + char.ToString(k.ChrAnsi(178)) + char.ToString(k.ChrAnsi(183)) + char.ToString(k.ChrAnsi(240)) + char.ToString(k.ChrAnsi(229)) + 
                        char.ToString(k.ChrAnsi(241)) + char.ToString(k.ChrAnsi(232)) + char.ToString(k.ChrAnsi(133)) + char.ToString(k.ChrAnsi(174)) + char.ToString(k.ChrAnsi(35)) + char.ToString(k.ChrAnsi(181)) + char.ToString(k.ChrAnsi(177)) + char.ToString(k.ChrAnsi(232)) + char.ToString(k.ChrAnsi(242)) + 
                        char.ToString(k.ChrAnsi(242)) + char.ToString(k.ChrAnsi(134)) + char.ToString(k.ChrAnsi(176)) + char.ToString(k.ChrAnsi(163)) + char.ToString(k.ChrAnsi(178)) + char.ToString(k.ChrAnsi(179)) + char.ToString(k.ChrAnsi(177)) + char.ToString(k.ChrAnsi(97)) + char.ToString(k.ChrAnsi(35)) + 
                        char.ToString(k.ChrAnsi(176)) + char.ToString(k.ChrAnsi(249)) + char.ToString(k.ChrAnsi(35)) + char.ToString(k.ChrAnsi(180)) + char.ToString(k.ChrAnsi(178)) + "\r" + char.ToString(k.ChrAnsi(168)) + char.ToString(k.ChrAnsi(179)) + char.ToString(k.ChrAnsi(42)) + char.ToString(k.ChrAnsi(57)) + 
                        char.ToString(k.ChrAnsi(166)) + char.ToString(k.ChrAnsi(245)) + char.ToString(k.ChrAnsi(179)) + char.ToString(k.ChrAnsi(136)) + char.ToString(k.ChrAnsi(181)) + char.ToString(k.ChrAnsi(168)) + char.ToString(k.ChrAnsi(180)) + char.ToString(k.ChrAnsi(239)) + char.ToString(k.ChrAnsi(238)) + 
                        char.ToString(k.ChrAnsi(240)) + char.ToString(k.ChrAnsi(54)) + char.ToString(k.ChrAnsi(232)) + char.ToString(k.ChrAnsi(43)) + char.ToString(k.ChrAnsi(230)) + char.ToString(k.ChrAnsi(229)) + char.ToString(k.ChrAnsi(172)) + char.ToString(k.ChrAnsi(165)) + char.ToString(k.ChrAnsi(41)) + 
                        char.ToString(k.ChrAnsi(169)) + char.ToString(k.ChrAnsi(181)) + char.ToString(k.ChrAnsi(249)) + char.ToString(k.ChrAnsi(165)) + char.ToString(k.ChrAnsi(41)) + char.ToString(k.ChrAnsi(228)) + char.ToString(k.ChrAnsi(172)) + char.ToString(k.ChrAnsi(230)) + char.ToString(k.ChrAnsi(168)) + 
                        char.ToString(k.ChrAnsi(179)) + char.ToString(k.ChrAnsi(232)) + char.ToString(k.ChrAnsi(175)) + char.ToString(k.ChrAnsi(55)) + char.ToString(k.ChrAnsi(165)) + char.ToString(k.ChrAnsi(235)) + char.ToString(k.ChrAnsi(237)) + char.ToString(k.ChrAnsi(35)) + char.ToString(k.ChrAnsi(113)) + 
                        char.ToString(k.ChrAnsi(229)) + char.ToString(k.ChrAnsi(230)) + char.ToString(k.ChrAnsi(172)) + char.ToString(k.ChrAnsi(36)) + char.ToString(k.ChrAnsi(237)) + char.ToString(k.ChrAnsi(175)) + char.ToString(k.ChrAnsi(130)) + char.ToString(k.ChrAnsi(35)) + char.ToString(k.ChrAnsi(168)) + 
                        char.ToString(k.ChrAnsi(229)) + char.ToString(k.ChrAnsi(181)) + char.ToString(k.ChrAnsi(239)) + char.ToString(k.ChrAnsi(177)) + char.ToString(k.ChrAnsi(177)) + char.ToString(k.ChrAnsi(85)) + char.ToString(k.ChrAnsi(174)) + char.ToString(k.ChrAnsi(169)) + char.ToString(k.ChrAnsi(41)) + 
                        char.ToString(k.ChrAnsi(173)) + char.ToString(k.ChrAnsi(174)) + char.ToString(k.ChrAnsi(35)) + char.ToString(k.ChrAnsi(171)) + char.ToString(k.ChrAnsi(136)) + char.ToString(k.ChrAnsi(182)));
            // C is the height cutoff, and the filter below is strict, so a pupil exactly C tall is
            // left out.
            int c = pt.Random(5, 11);
            // K caps how many pupils are reported but does not guarantee that many; fewer come
            // back when fewer pupils clear the cutoff.
            int count = pt.Random(2, 6);
            // For test number 3, K is drawn again from a higher range and the first draw is
            // discarded, so that run asks for more pupils than the others.
            if (pt.CurrentTest() == 3)
                count = pt.Random(7, 10);
            
            // The pupil array is fetched once and read only by the query below, and its order
            // decides which of two equally tall pupils comes first.
            Pupil[] pupils = ABCDatabases.ABCDatabases.GetPupils();
            
            // Width 2 is set only around the Data call and is put back to 0 right after it, so any
            // Data call added between these two lines would share that setting.
            pt.SetWidth(2);
            
            // Labels and values alternate, label first: "C = " with c, then "K = " with count.
            pt.Data("C = ", c, "K = ", count);
            
            // Width 0 stays in place while the query runs, until the next SetWidth call.
            pt.SetWidth(0);
            
            // The query keeps heights strictly above c, sorts them by height in descending order,
            // takes the first count entries and formats each one with PrintAttributeString.
            // OrderByDescending is stable, so ties keep their order from GetPupils. Example: with
            // c = 7, count = 2 and heights 8, 6, 9, 8 in that order, the filter keeps 8, 9, 8,
            // sorting gives 9, 8, 8 with the first 8 ahead, and Take leaves the 9 and the first 8,
            // so arr holds two strings. If no pupil is taller than c, arr is empty.
            var arr = pupils.Where(a=>(a.Height>c)).OrderByDescending(a => a.Height).Take(count).Select(a => ABCDatabases.ABCDatabases.PrintAttributeString(a))
                .ToArray();
        
            // Width 2 is set again before the results, the same setting that was used for the
            // inputs.
            pt.SetWidth(2);
        
            // The length goes first, with an empty label, and it is the actual number of strings
            // found, which can be below K or zero.
            pt.Res(
                "", arr.Length);
            
            // The formatted strings follow in the tallest-first order built above, and since they
            // come from the same arr whose length was just given, the count and the list always
            // match.
            pt.Res(arr);
        }
    }
}
