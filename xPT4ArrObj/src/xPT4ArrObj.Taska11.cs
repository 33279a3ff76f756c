/*
 * Builds one task in a partial class: it registers the task, loads the pupil records, draws a
 * random height C and shows it as input, then publishes how many pupils have exactly that height,
 * followed by their formatted records. Everything goes through the shared pt object, in the order
 * NewTask, then Data, then Res. The only link between the input and the answer is the local c1,
 * which the filter reads through its lambda.
 */
using System;
using System.Linq;
using ABCDatabases;
using xPT4MakerNetX;
using k = PABCSystem;
namespace xPT4ArrObj
{
    public partial class xPT4ArrObj
    {
        /// <summary>
        /// Takes no parameters and returns nothing; its effect is only the calls it makes on pt
        /// with the shared topic value.
        /// </summary>
        public static void Taska11()
        {
            int c1;
            // Registers the task before any data or results are supplied; the text argument is
            // assembled at run time from ChrAnsi character calls joined with carriage returns.
            pt.NewTask(46, topic,

// Сформировать массив с именами ребят с заданным ростом C.

#region Условия
k.PABCSystem.ChrAnsi(176).ToString() + k.PABCSystem.ChrAnsi(175) + k.PABCSystem.ChrAnsi(235) + k.PABCSystem.ChrAnsi(174) + k.PABCSystem.ChrAnsi(135) + k.PABCSystem.ChrAnsi(174) + k.PABCSystem.ChrAnsi(234) + k.PABCSystem.ChrAnsi(182) + k.PABCSystem.ChrAnsi(94) + k.PABCSystem.ChrAnsi(167) + k.PABCSystem.ChrAnsi(242) + k.PABCSystem.ChrAnsi(35) + k.PABCSystem.ChrAnsi(183) + k.PABCSystem.ChrAnsi(174) + k.PABCSystem.ChrAnsi(183) + k.PABCSystem.ChrAnsi(237) + k.PABCSystem.ChrAnsi(169) + k.PABCSystem.ChrAnsi(35) + k.PABCSystem.ChrAnsi(177) + k.PABCSystem.ChrAnsi(43) + k.PABCSystem.ChrAnsi(39) + k.PABCSystem.ChrAnsi(184) + k.PABCSystem.ChrAnsi(129) + k.PABCSystem.ChrAnsi(165) + k.PABCSystem.ChrAnsi(85) + k.PABCSystem.ChrAnsi(165) + k.PABCSystem.ChrAnsi(177) + k.PABCSystem.ChrAnsi(155) + k.PABCSystem.ChrAnsi(39) + k.PABCSystem.ChrAnsi(175) + k.PABCSystem.ChrAnsi(171) + k.PABCSystem.ChrAnsi(168) + k.PABCSystem.ChrAnsi(129) + k.PABCSystem.ChrAnsi(178) + k.PABCSystem.ChrAnsi(166) + k.PABCSystem.ChrAnsi(229) + k.PABCSystem.ChrAnsi(239) + k.PABCSystem.ChrAnsi(49) + k.PABCSystem.ChrAnsi(43) + k.PABCSystem.ChrAnsi(235) + "\r" + k.PABCSystem.ChrAnsi(176) + k.PABCSystem.ChrAnsi(234) + k.PABCSystem.ChrAnsi(133) + k.PABCSystem.ChrAnsi(166) + k.PABCSystem.ChrAnsi(42) + k.PABCSystem.ChrAnsi(38) + k.PABCSystem.ChrAnsi(229) + k.PABCSystem.ChrAnsi(183) + k.PABCSystem.ChrAnsi(173) + k.PABCSystem.ChrAnsi(168) + k.PABCSystem.ChrAnsi(168) + k.PABCSystem.ChrAnsi(242) + k.PABCSystem.ChrAnsi(167) + k.PABCSystem.ChrAnsi(150) + k.PABCSystem.ChrAnsi(171) + k.PABCSystem.ChrAnsi(128) + k.PABCSystem.ChrAnsi(245) + k.PABCSystem.ChrAnsi(165) + k.PABCSystem.ChrAnsi(45) + k.PABCSystem.ChrAnsi(232) + k.PABCSystem.ChrAnsi(180) + k.PABCSystem.ChrAnsi(170) + k.PABCSystem.ChrAnsi(236) + k.PABCSystem.ChrAnsi(234) + k.PABCSystem.ChrAnsi(39) + k.PABCSystem.ChrAnsi(237) + k.PABCSystem.ChrAnsi(177) + k.PABCSystem.ChrAnsi(228) + k.PABCSystem.ChrAnsi(47) + k.PABCSystem.ChrAnsi(235) + k.PABCSystem.ChrAnsi(174) + k.PABCSystem.ChrAnsi(179) + k.PABCSystem.ChrAnsi(237) + k.PABCSystem.ChrAnsi(239) + k.PABCSystem.ChrAnsi(234) + k.PABCSystem.ChrAnsi(178) + k.PABCSystem.ChrAnsi(229) + k.PABCSystem.ChrAnsi(168) + k.PABCSystem.ChrAnsi(171) + k.PABCSystem.ChrAnsi(51) + k.PABCSystem.ChrAnsi(42) + k.PABCSystem.ChrAnsi(149) + k.PABCSystem.ChrAnsi(241) + k.PABCSystem.ChrAnsi(174) + k.PABCSystem.ChrAnsi(144) + k.PABCSystem.ChrAnsi(174) + k.PABCSystem.ChrAnsi(35) + k.PABCSystem.ChrAnsi(38) + k.PABCSystem.ChrAnsi(35) + k.PABCSystem.ChrAnsi(181) + k.PABCSystem.ChrAnsi(172) + "\r" + k.PABCSystem.ChrAnsi(239) + k.PABCSystem.ChrAnsi(169) + k.PABCSystem.ChrAnsi(170) + k.PABCSystem.ChrAnsi(233) + k.PABCSystem.ChrAnsi(172) + k.PABCSystem.ChrAnsi(184) + k.PABCSystem.ChrAnsi(172) + k.PABCSystem.ChrAnsi(174) + k.PABCSystem.ChrAnsi(183) + k.PABCSystem.ChrAnsi(236) + k.PABCSystem.ChrAnsi(169) + k.PABCSystem.ChrAnsi(228) + k.PABCSystem.ChrAnsi(171) + k.PABCSystem.ChrAnsi(227) + k.PABCSystem.ChrAnsi(246) + k.PABCSystem.ChrAnsi(171) + k.PABCSystem.ChrAnsi(183) + k.PABCSystem.ChrAnsi(230) + k.PABCSystem.ChrAnsi(180) + k.PABCSystem.ChrAnsi(42) + k.PABCSystem.ChrAnsi(164) + k.PABCSystem.ChrAnsi(235) + k.PABCSystem.ChrAnsi(174) + k.PABCSystem.ChrAnsi(181) + k.PABCSystem.ChrAnsi(237) + k.PABCSystem.ChrAnsi(232) + k.PABCSystem.ChrAnsi(163) + k.PABCSystem.ChrAnsi(232) + k.PABCSystem.ChrAnsi(35) + k.PABCSystem.ChrAnsi(235) + k.PABCSystem.ChrAnsi(171) + k.PABCSystem.ChrAnsi(38) + k.PABCSystem.ChrAnsi(184) + k.PABCSystem.ChrAnsi(50) + k.PABCSystem.ChrAnsi(178) + k.PABCSystem.ChrAnsi(158) + k.PABCSystem.ChrAnsi(39) + k.PABCSystem.ChrAnsi(171) + k.PABCSystem.ChrAnsi(168) + k.PABCSystem.ChrAnsi(228) + k.PABCSystem.ChrAnsi(231) + k.PABCSystem.ChrAnsi(35) + k.PABCSystem.ChrAnsi(101) + k.PABCSystem.ChrAnsi(227) + k.PABCSystem.ChrAnsi(245) + k.PABCSystem.ChrAnsi(42) + k.PABCSystem.ChrAnsi(176) + k.PABCSystem.ChrAnsi(186) + k.PABCSystem.ChrAnsi(234) + "\r" + k.PABCSystem.ChrAnsi(228) + k.PABCSystem.ChrAnsi(234) + k.PABCSystem.ChrAnsi(178) + k.PABCSystem.ChrAnsi(41) + k.PABCSystem.ChrAnsi(239) + k.PABCSystem.ChrAnsi(178) + k.PABCSystem.ChrAnsi(172) + k.PABCSystem.ChrAnsi(166) + k.PABCSystem.ChrAnsi(182) + k.PABCSystem.ChrAnsi(176) + k.PABCSystem.ChrAnsi(39) + k.PABCSystem.ChrAnsi(168) + k.PABCSystem.ChrAnsi(173) + k.PABCSystem.ChrAnsi(228) + k.PABCSystem.ChrAnsi(180) + k.PABCSystem.ChrAnsi(184) + k.PABCSystem.ChrAnsi(57) + k.PABCSystem.ChrAnsi(166) + k.PABCSystem.ChrAnsi(170) + k.PABCSystem.ChrAnsi(232) + k.PABCSystem.ChrAnsi(36) + k.PABCSystem.ChrAnsi(173) + k.PABCSystem.ChrAnsi(171) + k.PABCSystem.ChrAnsi(175) + k.PABCSystem.ChrAnsi(171) + k.PABCSystem.ChrAnsi(177) + k.PABCSystem.ChrAnsi(176) + k.PABCSystem.ChrAnsi(178) + k.PABCSystem.ChrAnsi(183) + k.PABCSystem.ChrAnsi(240) + k.PABCSystem.ChrAnsi(229) + k.PABCSystem.ChrAnsi(241) + k.PABCSystem.ChrAnsi(232) + k.PABCSystem.ChrAnsi(133) + k.PABCSystem.ChrAnsi(174) + k.PABCSystem.ChrAnsi(35) + k.PABCSystem.ChrAnsi(181) + k.PABCSystem.ChrAnsi(177) + k.PABCSystem.ChrAnsi(232) + k.PABCSystem.ChrAnsi(242) + k.PABCSystem.ChrAnsi(242) + k.PABCSystem.ChrAnsi(134) + k.PABCSystem.ChrAnsi(176) + k.PABCSystem.ChrAnsi(163) + k.PABCSystem.ChrAnsi(178) + k.PABCSystem.ChrAnsi(179) + k.PABCSystem.ChrAnsi(177) + k.PABCSystem.ChrAnsi(97) + k.PABCSystem.ChrAnsi(35) + k.PABCSystem.ChrAnsi(176) + k.PABCSystem.ChrAnsi(249) + k.PABCSystem.ChrAnsi(35) + k.PABCSystem.ChrAnsi(180) + k.PABCSystem.ChrAnsi(178)
#endregion 
);
            
            // Each call works on the Pupil array returned here; the query below reads it without
            // changing it.
            Pupil[] p = ABCDatabases.ABCDatabases.GetPupils();
            // The random value becomes C, the height that every selected pupil must match exactly.
            c1 = pt.Random(150, 210);
            pt.SetWidth(2);
            // Shows C as the task's single input item under the label "C = ".
            pt.Data("C = ", c1);
// Keeps only pupils whose Height equals c1, then turns each into a string with
// PrintAttributeString. All kept pupils share the same height, and OrderBy is a stable sort, so
// they keep the order they had in the array. The query runs once, at ToArray, which also fixes the
// count used below. Example: with C = 170 and heights 165, 170, 172, 170, the second and fourth
// pupils are kept, in that order, and a1 has two strings. If no pupil has height C, a1 is empty.
var a1 = (p.Where(a=> (a.Height == c1 )).OrderBy(a=> a.Height).Select(a=> ABCDatabases.ABCDatabases.PrintAttributeString(a))).ToArray();
// Sets the width again before the results, so they are output with the same width of 2 as the
// input.
pt.SetWidth(2);
            // Outputs the count before the names. For the example above this gives 2, and for a
            // height nobody has it gives 0.
            pt.Res("", a1.Length);
            // Passes the whole string array as the remaining results; an empty array adds no
            // further items after the zero count.
            pt.Res(a1);
        }
    }
}
