/*
 * Two task generators, Task7 and Task8, follow the same sequence of calls: a NewTask header
 * assembled from character codes, a random size drawn with bounds 5 and 15, that size passed to
 * Data under the label "N = ", an array of that many elements passed to Res, and finally a test
 * count of 5. The array is built by ArrGen, which calls a per-index helper once for each index.
 * Task7 keeps the helper's values as doubles through Fi. Task8 gets its values through Fii, which
 * rounds the same URnd.eb(3, i) value to an int. The helpers keep no fields of their own, and the
 * two tasks share nothing beyond the static calls they both make.
 */
using System;
using PT4MakerNetX = xPT4MakerNetX;

namespace PT4ArrGen
{
using PABCSystem = PABCSystem.PABCSystem;
public partial class PT4ArrGen
{
/// <summary>
/// Builds one task with a real-valued result array; the order of calls matters, since the header
/// comes first, N must exist before it is passed to Data and sizes the array, and the test count is
/// set last.
/// </summary>
public static void Task7 ()
{
// The second argument is a string built from ChrAnsi character codes and split into three parts by
// two carriage returns; the same first argument, 46, is also passed by Task8.
PT4MakerNetX.pt.NewTask(46, "1" + PABCSystem.ChrAnsi(99) + "" + PABCSystem.ChrAnsi(42) + "" + PABCSystem.ChrAnsi(134) + "" + PABCSystem.ChrAnsi(178) + "" + PABCSystem.ChrAnsi(171) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(53) + "" + PABCSystem.ChrAnsi(168) + "" + PABCSystem.ChrAnsi(168) + "" + PABCSystem.ChrAnsi(183) + "" + PABCSystem.ChrAnsi(176) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(180) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(35) + "" + PABCSystem.ChrAnsi(231) + "" + PABCSystem.ChrAnsi(235) + "" + PABCSystem.ChrAnsi(173) + "" + PABCSystem.ChrAnsi(42) + "" + PABCSystem.ChrAnsi(111) + "" + PABCSystem.ChrAnsi(35) + "" + PABCSystem.ChrAnsi(134) + "" + PABCSystem.ChrAnsi(135) + "" + PABCSystem.ChrAnsi(38) + "" + PABCSystem.ChrAnsi(83) + "" + PABCSystem.ChrAnsi(176) + "" + PABCSystem.ChrAnsi(87) + "" + PABCSystem.ChrAnsi(232) + "" + PABCSystem.ChrAnsi(236) + "" + PABCSystem.ChrAnsi(231) + "" + PABCSystem.ChrAnsi(185) + "" + PABCSystem.ChrAnsi(39) + "" + PABCSystem.ChrAnsi(170) + "" + PABCSystem.ChrAnsi(246) + "" + PABCSystem.ChrAnsi(168) + "" + PABCSystem.ChrAnsi(166) + "" + PABCSystem.ChrAnsi(168) + "" + PABCSystem.ChrAnsi(233) + "" + PABCSystem.ChrAnsi(175) + "" + PABCSystem.ChrAnsi(236) + "" + PABCSystem.ChrAnsi(182) + "" + PABCSystem.ChrAnsi(230) + "" + PABCSystem.ChrAnsi(41) + "" + PABCSystem.ChrAnsi(167) + "" + PABCSystem.ChrAnsi(95) + "" + PABCSystem.ChrAnsi(239) + "" + PABCSystem.ChrAnsi(89) + "" + PABCSystem.ChrAnsi(167) + "" + PABCSystem.ChrAnsi(94) + "" + PABCSystem.ChrAnsi(173) + "" + PABCSystem.ChrAnsi(163) + "" + PABCSystem.ChrAnsi(128) + "" + PABCSystem.ChrAnsi(228) + "" + PABCSystem.ChrAnsi(174) + "" + PABCSystem.ChrAnsi(149) + "" + PABCSystem.ChrAnsi(183) + "" + PABCSystem.ChrAnsi(133) + "" + PABCSystem.ChrAnsi(230) + "" + PABCSystem.ChrAnsi(178) + "" + PABCSystem.ChrAnsi(227) + "" + PABCSystem.ChrAnsi(227) + "" + PABCSystem.ChrAnsi(165) + "" + PABCSystem.ChrAnsi(179) + "" + PABCSystem.ChrAnsi(175) + "\r" + PABCSystem.ChrAnsi(47) + "" + PABCSystem.ChrAnsi(175) + "" + PABCSystem.ChrAnsi(236) + "" + PABCSystem.ChrAnsi(57) + "" + PABCSystem.ChrAnsi(239) + "" + PABCSystem.ChrAnsi(42) + "" + PABCSystem.ChrAnsi(38) + "" + PABCSystem.ChrAnsi(228) + "" + PABCSystem.ChrAnsi(58) + "" + PABCSystem.ChrAnsi(35) + "" + PABCSystem.ChrAnsi(179) + "" + PABCSystem.ChrAnsi(170) + "" + PABCSystem.ChrAnsi(35) + "" + PABCSystem.ChrAnsi(173) + "" + PABCSystem.ChrAnsi(214) + "" + PABCSystem.ChrAnsi(39) + "" + PABCSystem.ChrAnsi(43) + "" + PABCSystem.ChrAnsi(49) + "" + PABCSystem.ChrAnsi(168) + "" + PABCSystem.ChrAnsi(169) + "" + PABCSystem.ChrAnsi(240) + "" + PABCSystem.ChrAnsi(244) + "" + PABCSystem.ChrAnsi(55) + "" + PABCSystem.ChrAnsi(247) + "" + PABCSystem.ChrAnsi(178) + "" + PABCSystem.ChrAnsi(96) + "" + PABCSystem.ChrAnsi(181) + "" + PABCSystem.ChrAnsi(171) + "" + PABCSystem.ChrAnsi(233) + "" + PABCSystem.ChrAnsi(165) + "" + PABCSystem.ChrAnsi(47) + "" + PABCSystem.ChrAnsi(182) + "" + PABCSystem.ChrAnsi(179) + "" + PABCSystem.ChrAnsi(136) + "" + PABCSystem.ChrAnsi(176) + "" + PABCSystem.ChrAnsi(228) + "" + PABCSystem.ChrAnsi(184) + "" + PABCSystem.ChrAnsi(171) + "" + PABCSystem.ChrAnsi(35) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(163) + "" + PABCSystem.ChrAnsi(50) + "" + PABCSystem.ChrAnsi(181) + "" + PABCSystem.ChrAnsi(229) + "" + PABCSystem.ChrAnsi(174) + "" + PABCSystem.ChrAnsi(235) + "" + PABCSystem.ChrAnsi(64) + "" + PABCSystem.ChrAnsi(168) + "" + PABCSystem.ChrAnsi(229) + "" + PABCSystem.ChrAnsi(58) + "" + PABCSystem.ChrAnsi(244) + "" + PABCSystem.ChrAnsi(170) + "" + PABCSystem.ChrAnsi(183) + "" + PABCSystem.ChrAnsi(230) + "" + PABCSystem.ChrAnsi(54) + "" + PABCSystem.ChrAnsi(178) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(59) + "" + PABCSystem.ChrAnsi(35) + "" + PABCSystem.ChrAnsi(178) + "" + PABCSystem.ChrAnsi(35) + "" + PABCSystem.ChrAnsi(171) + "" + PABCSystem.ChrAnsi(43) + "" + PABCSystem.ChrAnsi(175) + "\r" + PABCSystem.ChrAnsi(139) + "" + PABCSystem.ChrAnsi(231) + "" + PABCSystem.ChrAnsi(42) + "" + PABCSystem.ChrAnsi(46) + "" + PABCSystem.ChrAnsi(174) + "" + PABCSystem.ChrAnsi(171) + "" + PABCSystem.ChrAnsi(168) + "" + PABCSystem.ChrAnsi(97) + "" + PABCSystem.ChrAnsi(174) + "" + PABCSystem.ChrAnsi(38) + "" + PABCSystem.ChrAnsi(175) + "" + PABCSystem.ChrAnsi(186) + "" + PABCSystem.ChrAnsi(172) + "" + PABCSystem.ChrAnsi(243) + "" + PABCSystem.ChrAnsi(163) + "" + PABCSystem.ChrAnsi(171) + "" + PABCSystem.ChrAnsi(229) + "" + PABCSystem.ChrAnsi(172) + "" + PABCSystem.ChrAnsi(42) + "" + PABCSystem.ChrAnsi(166) + "" + PABCSystem.ChrAnsi(170) + "" + PABCSystem.ChrAnsi(231) + "" + PABCSystem.ChrAnsi(95) + "" + PABCSystem.ChrAnsi(41) + "" + PABCSystem.ChrAnsi(168) + "" + PABCSystem.ChrAnsi(245) + "" + PABCSystem.ChrAnsi(45) + "" + PABCSystem.ChrAnsi(176) + "" + PABCSystem.ChrAnsi(42) + "" + PABCSystem.ChrAnsi(99) + "" + PABCSystem.ChrAnsi(181) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(241) + "" + PABCSystem.ChrAnsi(233) + "" + PABCSystem.ChrAnsi(174) + "" + PABCSystem.ChrAnsi(178) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(173) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(178) + "" + PABCSystem.ChrAnsi(165) + "" + PABCSystem.ChrAnsi(242) + "" + PABCSystem.ChrAnsi(35) + "" + PABCSystem.ChrAnsi(241) + "" + PABCSystem.ChrAnsi(62) + "" + PABCSystem.ChrAnsi(90) + "" + PABCSystem.ChrAnsi(57) + "" + PABCSystem.ChrAnsi(178) + "" + PABCSystem.ChrAnsi(171) + "" + PABCSystem.ChrAnsi(49) + "" + PABCSystem.ChrAnsi(182) + "" + PABCSystem.ChrAnsi(178) + "" + PABCSystem.ChrAnsi(125) + "" + PABCSystem.ChrAnsi(157) + "" + PABCSystem.ChrAnsi(179) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(228) + "" + PABCSystem.ChrAnsi(176) + "" + PABCSystem.ChrAnsi(170) + "" + PABCSystem.ChrAnsi(238) + "" + PABCSystem.ChrAnsi(170));
// N is the single value that links the input to the output: the same number is shown through Data
// and used as the element count for ArrGen.
int N;
// N is drawn from the bounds 5 and 15, so the result array's length varies between tests, and its
// lower bound keeps the array from being empty.
N = PT4MakerNetX.pt.Random(5, 15);
// N is passed with the label "N = " before Res is called, so the input part of the task is set
// before the result.
PT4MakerNetX.pt.Data("N = ", N);
// ArrGen produces N values, one per index, by calling Fi; for example, if N is 7, Fi is called for
// the seven indices 0 through 6 and the array holds those seven doubles in index order.
PT4MakerNetX.pt.Res(PABCSystem.ArrGen<double>(N, (int i) => Fi(i)));
// The literal 5 passed here is the only test-count setting made for this task, and Task8 passes
// the same value.
PT4MakerNetX.pt.SetTestCount(5); //Tests count editing
}

/// <summary>
/// Per-index generator for Task7: its result depends only on the index and the constant 3, so Fi
/// holds no state, and calling it twice with the same i gives the same argument pair to URnd.eb.
/// </summary>
public static double Fi (int i)
{
// The value from URnd.eb is returned unchanged as a double, which is why the array in Task7 has
// element type double.
return URnd.eb(3, i);
}
/// <summary>
/// Builds the integer counterpart of Task7, with the same call sequence and the same size bounds;
/// only the element type and the per-index helper differ.
/// </summary>
public static void Task8 ()
{
// The first argument is again 46 and the second is a different string built from ChrAnsi codes,
// also split into three parts by two carriage returns, so the two tasks differ here and in their
// element type.
PT4MakerNetX.pt.NewTask(46, "1" + PABCSystem.ChrAnsi(179) + "" + PABCSystem.ChrAnsi(88) + "" + PABCSystem.ChrAnsi(234) + "" + PABCSystem.ChrAnsi(149) + "" + PABCSystem.ChrAnsi(183) + "" + PABCSystem.ChrAnsi(133) + "" + PABCSystem.ChrAnsi(230) + "" + PABCSystem.ChrAnsi(169) + "" + PABCSystem.ChrAnsi(42) + "" + PABCSystem.ChrAnsi(231) + "" + PABCSystem.ChrAnsi(35) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(179) + "" + PABCSystem.ChrAnsi(170) + "" + PABCSystem.ChrAnsi(233) + "" + PABCSystem.ChrAnsi(175) + "" + PABCSystem.ChrAnsi(236) + "" + PABCSystem.ChrAnsi(182) + "" + PABCSystem.ChrAnsi(228) + "" + PABCSystem.ChrAnsi(235) + "" + PABCSystem.ChrAnsi(170) + "" + PABCSystem.ChrAnsi(39) + "" + PABCSystem.ChrAnsi(185) + "" + PABCSystem.ChrAnsi(231) + "" + PABCSystem.ChrAnsi(171) + "" + PABCSystem.ChrAnsi(129) + "" + PABCSystem.ChrAnsi(35) + "" + PABCSystem.ChrAnsi(134) + "" + PABCSystem.ChrAnsi(135) + "" + PABCSystem.ChrAnsi(38) + "" + PABCSystem.ChrAnsi(170) + "" + PABCSystem.ChrAnsi(129) + "" + PABCSystem.ChrAnsi(236) + "" + PABCSystem.ChrAnsi(238) + "" + PABCSystem.ChrAnsi(167) + "" + PABCSystem.ChrAnsi(89) + "" + PABCSystem.ChrAnsi(239) + "" + PABCSystem.ChrAnsi(35) + "" + PABCSystem.ChrAnsi(168) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(113) + "" + PABCSystem.ChrAnsi(168) + "" + PABCSystem.ChrAnsi(168) + "" + PABCSystem.ChrAnsi(175) + "" + PABCSystem.ChrAnsi(163) + "" + PABCSystem.ChrAnsi(179) + "" + PABCSystem.ChrAnsi(175) + "\r" + PABCSystem.ChrAnsi(47) + "" + PABCSystem.ChrAnsi(39) + "" + PABCSystem.ChrAnsi(240) + "" + PABCSystem.ChrAnsi(43) + "" + PABCSystem.ChrAnsi(169) + "" + PABCSystem.ChrAnsi(184) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(35) + "" + PABCSystem.ChrAnsi(93) + "" + PABCSystem.ChrAnsi(163) + "" + PABCSystem.ChrAnsi(50) + "" + PABCSystem.ChrAnsi(184) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(53) + "" + PABCSystem.ChrAnsi(175) + "" + PABCSystem.ChrAnsi(39) + "" + PABCSystem.ChrAnsi(58) + "" + PABCSystem.ChrAnsi(229) + "" + PABCSystem.ChrAnsi(168) + "" + PABCSystem.ChrAnsi(64) + "" + PABCSystem.ChrAnsi(246) + "" + PABCSystem.ChrAnsi(178) + "" + PABCSystem.ChrAnsi(176) + "" + PABCSystem.ChrAnsi(172) + "" + PABCSystem.ChrAnsi(166) + "" + PABCSystem.ChrAnsi(47) + "" + PABCSystem.ChrAnsi(58) + "" + PABCSystem.ChrAnsi(228) + "" + PABCSystem.ChrAnsi(38) + "" + PABCSystem.ChrAnsi(178) + "" + PABCSystem.ChrAnsi(172) + "" + PABCSystem.ChrAnsi(234) + "" + PABCSystem.ChrAnsi(185) + "" + PABCSystem.ChrAnsi(169) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(47) + "" + PABCSystem.ChrAnsi(182) + "" + PABCSystem.ChrAnsi(179) + "" + PABCSystem.ChrAnsi(136) + "" + PABCSystem.ChrAnsi(186) + "" + PABCSystem.ChrAnsi(171) + "" + PABCSystem.ChrAnsi(52) + "" + PABCSystem.ChrAnsi(170) + "" + PABCSystem.ChrAnsi(242) + "" + PABCSystem.ChrAnsi(59) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(178) + "" + PABCSystem.ChrAnsi(54) + "" + PABCSystem.ChrAnsi(171) + "" + PABCSystem.ChrAnsi(171) + "" + PABCSystem.ChrAnsi(239) + "" + PABCSystem.ChrAnsi(39) + "" + PABCSystem.ChrAnsi(227) + "" + PABCSystem.ChrAnsi(49) + "" + PABCSystem.ChrAnsi(43) + "" + PABCSystem.ChrAnsi(39) + "" + PABCSystem.ChrAnsi(134) + "" + PABCSystem.ChrAnsi(236) + "" + PABCSystem.ChrAnsi(241) + "" + PABCSystem.ChrAnsi(229) + "" + PABCSystem.ChrAnsi(171) + "" + PABCSystem.ChrAnsi(35) + "" + PABCSystem.ChrAnsi(184) + "" + PABCSystem.ChrAnsi(55) + "" + PABCSystem.ChrAnsi(247) + "" + PABCSystem.ChrAnsi(178) + "" + PABCSystem.ChrAnsi(96) + "" + PABCSystem.ChrAnsi(174) + "" + PABCSystem.ChrAnsi(242) + "" + PABCSystem.ChrAnsi(39) + "" + PABCSystem.ChrAnsi(168) + "" + PABCSystem.ChrAnsi(230) + "" + PABCSystem.ChrAnsi(43) + "" + PABCSystem.ChrAnsi(175) + "\r" + PABCSystem.ChrAnsi(103) + "" + PABCSystem.ChrAnsi(172) + "" + PABCSystem.ChrAnsi(172) + "" + PABCSystem.ChrAnsi(243) + "" + PABCSystem.ChrAnsi(238) + "" + PABCSystem.ChrAnsi(57) + "" + PABCSystem.ChrAnsi(35) + "" + PABCSystem.ChrAnsi(38) + "" + PABCSystem.ChrAnsi(182) + "" + PABCSystem.ChrAnsi(39) + "" + PABCSystem.ChrAnsi(171) + "" + PABCSystem.ChrAnsi(241) + "" + PABCSystem.ChrAnsi(176) + "" + PABCSystem.ChrAnsi(169) + "" + PABCSystem.ChrAnsi(236) + "" + PABCSystem.ChrAnsi(174) + "" + PABCSystem.ChrAnsi(175) + "" + PABCSystem.ChrAnsi(119) + "" + PABCSystem.ChrAnsi(171) + "" + PABCSystem.ChrAnsi(52) + "" + PABCSystem.ChrAnsi(183) + "" + PABCSystem.ChrAnsi(164) + "" + PABCSystem.ChrAnsi(35) + "" + PABCSystem.ChrAnsi(133) + "" + PABCSystem.ChrAnsi(238) + "" + PABCSystem.ChrAnsi(89) + "" + PABCSystem.ChrAnsi(247) + "" + PABCSystem.ChrAnsi(171) + "" + PABCSystem.ChrAnsi(177) + "" + PABCSystem.ChrAnsi(235) + "" + PABCSystem.ChrAnsi(172) + "" + PABCSystem.ChrAnsi(176) + "" + PABCSystem.ChrAnsi(175) + "" + PABCSystem.ChrAnsi(178) + "" + PABCSystem.ChrAnsi(228) + "" + PABCSystem.ChrAnsi(168) + "" + PABCSystem.ChrAnsi(128) + "" + PABCSystem.ChrAnsi(39) + "" + PABCSystem.ChrAnsi(78) + "" + PABCSystem.ChrAnsi(237) + "" + PABCSystem.ChrAnsi(49) + "" + PABCSystem.ChrAnsi(244) + "" + PABCSystem.ChrAnsi(36) + "" + PABCSystem.ChrAnsi(238) + "" + PABCSystem.ChrAnsi(121) + "" + PABCSystem.ChrAnsi(175) + "" + PABCSystem.ChrAnsi(234) + "" + PABCSystem.ChrAnsi(166) + "" + PABCSystem.ChrAnsi(236) + "" + PABCSystem.ChrAnsi(240));
// Lowercase n plays the same role that N plays in Task7: one value used both as the shown input
// and as the length of the result.
int n;

// Drawn with the same bounds as in Task7, so array lengths in both tasks come from the same range.
n = PT4MakerNetX.pt.Random(5, 15);
// The label "N = " matches the one in Task7, even though the local variable here is named n.
PT4MakerNetX.pt.Data("N = ", n);
// ArrGen is instantiated with int, so each element comes from Fii as a rounded whole number; with
// n equal to 5, Fii is called for indices 0 through 4 and the array holds five ints.
PT4MakerNetX.pt.Res(PABCSystem.ArrGen<int>(n, (int i) => Fii(i)));
// As in Task7, the test count is set after the data and result calls, with the same value of 5.
PT4MakerNetX.pt.SetTestCount(5); //Tests count editing
}

/// <summary>
/// Integer version of Fi: it calls URnd.eb with the same arguments (3, i), so for a given index the
/// two helpers differ only in rounding.
/// </summary>
public static int Fii (int i)
{
    // PABCSystem.Round turns the double from URnd.eb into the int that ArrGen<int> needs; for
    // example, a value of 2.7 becomes 3 and a value of -1.2 becomes -1.
    return PABCSystem.Round(URnd.eb(3, i));
}
}
}
