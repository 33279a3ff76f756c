/*
 * Builds a group of three array tasks as static methods of a partial class: inittaskgroup
 * registers the group through pt.NewGroup, activate forwards a string to pt.ActivateNET, and
 * Task1, Task2 and Task3 each define one task. Every task method makes the same calls in the same
 * order: pt.NewTask with text assembled from PABC.ChrAnsi codes, a random size N, pt.Data with the
 * inputs, pt.Res with the expected array, then pt.SetTestCount(5). Task1 builds its answer with
 * PABC.ArrFill, while Task2 and Task3 pass the static helpers Task2Item and Task3Item to
 * PABC.ArrGen as Func<int, int> element rules. No fields are declared, so the methods share no
 * state of their own.
 */
using System;
using PABCSystem;
using xPT4MakerNetX;
using System.Numerics;
using PABC = PABCSystem.PABCSystem;

namespace PT4ArrGen
{
    public partial class PT4ArrGen
    {
        /// <summary>
        /// The body is empty, so a call to fm does nothing.
        /// </summary>
        public static void fm()
        {
        }
        
        public static void inittaskgroup()
        {
            // The first two arguments are the group's title in Russian and in English, the third
            // is a plain text credit line, and the last argument is passed as 0.
            pt.NewGroup("Генерация массива","Array generation","И. И. Иванов, 2018",0);
        }

        public static void activate(string S)
        {
            // Forwards S unchanged and adds no checks of its own, so this method does nothing
            // special for a null or empty S.
            pt.ActivateNET(S);
        }

        /// <summary>
        /// Both N and K go to pt.Data before the answer is built from the same two values, so the
        /// recorded inputs and the expected array always agree.
        /// </summary>
        public static void Task1()
        {
            // The statement text is not a literal but is assembled character by character from
            // PABC.ChrAnsi codes, with "\r" splitting it into two lines; changing the wording
            // means changing these codes.
            pt.NewTask(0,"" + PABC.ChrAnsi(176) + PABC.ChrAnsi(237) + PABC.ChrAnsi(171) + PABC.ChrAnsi(135) + PABC.ChrAnsi(166) + PABC.ChrAnsi(48) + PABC.ChrAnsi(239) + PABC.ChrAnsi(168) + PABC.ChrAnsi(34) + PABC.ChrAnsi(178) + PABC.ChrAnsi(234) + PABC.ChrAnsi(35) + PABC.ChrAnsi(245) + PABC.ChrAnsi(128) + PABC.ChrAnsi(246) + PABC.ChrAnsi(37) + PABC.ChrAnsi(134) + PABC.ChrAnsi(177) + PABC.ChrAnsi(179) + PABC.ChrAnsi(171) + PABC.ChrAnsi(164) + PABC.ChrAnsi(40) + PABC.ChrAnsi(234) + PABC.ChrAnsi(173) + PABC.ChrAnsi(38) + PABC.ChrAnsi(236) + PABC.ChrAnsi(164) + PABC.ChrAnsi(169) + PABC.ChrAnsi(173) + PABC.ChrAnsi(134) + PABC.ChrAnsi(180) + PABC.ChrAnsi(41) + PABC.ChrAnsi(128) + PABC.ChrAnsi(179) + PABC.ChrAnsi(89) + PABC.ChrAnsi(164) + PABC.ChrAnsi(182) + PABC.ChrAnsi(164) + PABC.ChrAnsi(206) + PABC.ChrAnsi(231) + PABC.ChrAnsi(155) + PABC.ChrAnsi(229) + PABC.ChrAnsi(53) + PABC.ChrAnsi(230) + PABC.ChrAnsi(43) + PABC.ChrAnsi(175) + PABC.ChrAnsi(141) + PABC.ChrAnsi(35) + PABC.ChrAnsi(231) + PABC.ChrAnsi(43) + PABC.ChrAnsi(125) + PABC.ChrAnsi(40) + PABC.ChrAnsi(79) + PABC.ChrAnsi(175) + PABC.ChrAnsi(241) + PABC.ChrAnsi(88) + PABC.ChrAnsi(228) + PABC.ChrAnsi(175) + PABC.ChrAnsi(229) + PABC.ChrAnsi(171) + PABC.ChrAnsi(175) + PABC.ChrAnsi(168)+"\r"+PABC.ChrAnsi(179) + PABC.ChrAnsi(84) + PABC.ChrAnsi(168) + PABC.ChrAnsi(232) + PABC.ChrAnsi(178) + PABC.ChrAnsi(175) + PABC.ChrAnsi(230) + PABC.ChrAnsi(174) + PABC.ChrAnsi(175) + PABC.ChrAnsi(182) + PABC.ChrAnsi(237) + PABC.ChrAnsi(243) + PABC.ChrAnsi(167) + PABC.ChrAnsi(176) + PABC.ChrAnsi(51) + PABC.ChrAnsi(123) + PABC.ChrAnsi(171) + PABC.ChrAnsi(39) + PABC.ChrAnsi(43) + PABC.ChrAnsi(242) + PABC.ChrAnsi(169) + PABC.ChrAnsi(176) + PABC.ChrAnsi(234) + PABC.ChrAnsi(166) + PABC.ChrAnsi(183) + PABC.ChrAnsi(38) + PABC.ChrAnsi(184) + PABC.ChrAnsi(36) + PABC.ChrAnsi(243) + PABC.ChrAnsi(49) + PABC.ChrAnsi(235) + PABC.ChrAnsi(173) + PABC.ChrAnsi(235) + PABC.ChrAnsi(172) + PABC.ChrAnsi(235) + PABC.ChrAnsi(176) + PABC.ChrAnsi(175) + PABC.ChrAnsi(43) + PABC.ChrAnsi(182) + PABC.ChrAnsi(38) + PABC.ChrAnsi(237) + PABC.ChrAnsi(243) + PABC.ChrAnsi(233) + PABC.ChrAnsi(176) + PABC.ChrAnsi(38) + PABC.ChrAnsi(183) + PABC.ChrAnsi(164) + PABC.ChrAnsi(39) + PABC.ChrAnsi(165) + PABC.ChrAnsi(172) + PABC.ChrAnsi(242) + PABC.ChrAnsi(176) + PABC.ChrAnsi(165) + PABC.ChrAnsi(234) + PABC.ChrAnsi(166) + PABC.ChrAnsi(233) + PABC.ChrAnsi(175) + PABC.ChrAnsi(133) + PABC.ChrAnsi(176) + PABC.ChrAnsi(134) + PABC.ChrAnsi(230) + PABC.ChrAnsi(133) + PABC.ChrAnsi(174) + PABC.ChrAnsi(174) + PABC.ChrAnsi(231) + PABC.ChrAnsi(173) + PABC.ChrAnsi(39) + PABC.ChrAnsi(168));
            int N = pt.Random(5,15);
            // K comes from xPT4MakerNetX.xPT4MakerNetX.Random, not from pt.Random, which supplies
            // N on the line above.
            int K = xPT4MakerNetX.xPT4MakerNetX.Random(10,99);
            pt.Data("N = ",N,"K = ",K);
            // ArrFill repeats K N times, so N = 5 and K = 42 give 42, 42, 42, 42, 42; the array
            // length always equals N and every element equals K.
            pt.Res(PABC.ArrFill(N,K));
            // As in the other two tasks, this call comes last, after the inputs and the expected
            // result are set.
            pt.SetTestCount(5);
        }

        public static void Task2()
        {
            // Task2 and Task3 pass the same first argument 46 and the same codes before "\r";
            // their second lines differ in only a few codes.
            pt.NewTask(46,"" + PABC.ChrAnsi(49) + PABC.ChrAnsi(179) + PABC.ChrAnsi(88) + PABC.ChrAnsi(234) + PABC.ChrAnsi(149) + PABC.ChrAnsi(183) + PABC.ChrAnsi(133) + PABC.ChrAnsi(230) + PABC.ChrAnsi(169) + PABC.ChrAnsi(42) + PABC.ChrAnsi(231) + PABC.ChrAnsi(35) + PABC.ChrAnsi(177) + PABC.ChrAnsi(177) + PABC.ChrAnsi(179) + PABC.ChrAnsi(170) + PABC.ChrAnsi(233) + PABC.ChrAnsi(175) + PABC.ChrAnsi(236) + PABC.ChrAnsi(182) + PABC.ChrAnsi(228) + PABC.ChrAnsi(235) + PABC.ChrAnsi(170) + PABC.ChrAnsi(39) + PABC.ChrAnsi(185) + PABC.ChrAnsi(231) + PABC.ChrAnsi(171) + PABC.ChrAnsi(129) + PABC.ChrAnsi(35) + PABC.ChrAnsi(134) + PABC.ChrAnsi(135) + PABC.ChrAnsi(38) + PABC.ChrAnsi(170) + PABC.ChrAnsi(129) + PABC.ChrAnsi(236) + PABC.ChrAnsi(238) + PABC.ChrAnsi(167) + PABC.ChrAnsi(89) + PABC.ChrAnsi(239) + PABC.ChrAnsi(35) + PABC.ChrAnsi(168) + PABC.ChrAnsi(177) + PABC.ChrAnsi(113) + PABC.ChrAnsi(168) + PABC.ChrAnsi(168) + PABC.ChrAnsi(175) + PABC.ChrAnsi(163) + PABC.ChrAnsi(179) + PABC.ChrAnsi(175)+"\r"+PABC.ChrAnsi(47) + PABC.ChrAnsi(39) + PABC.ChrAnsi(245) + PABC.ChrAnsi(56) + PABC.ChrAnsi(232) + PABC.ChrAnsi(171) + PABC.ChrAnsi(58) + PABC.ChrAnsi(228) + PABC.ChrAnsi(38) + PABC.ChrAnsi(172) + PABC.ChrAnsi(36) + PABC.ChrAnsi(167) + PABC.ChrAnsi(176) + PABC.ChrAnsi(35) + PABC.ChrAnsi(43) + PABC.ChrAnsi(39) + PABC.ChrAnsi(54) + PABC.ChrAnsi(246) + PABC.ChrAnsi(240) + PABC.ChrAnsi(165) + PABC.ChrAnsi(174) + PABC.ChrAnsi(50) + PABC.ChrAnsi(178) + PABC.ChrAnsi(247) + PABC.ChrAnsi(54) + PABC.ChrAnsi(171) + PABC.ChrAnsi(229) + PABC.ChrAnsi(171) + PABC.ChrAnsi(183) + PABC.ChrAnsi(102) + PABC.ChrAnsi(179) + PABC.ChrAnsi(182) + PABC.ChrAnsi(47) + PABC.ChrAnsi(168) + PABC.ChrAnsi(181) + PABC.ChrAnsi(229) + PABC.ChrAnsi(175) + PABC.ChrAnsi(132) + PABC.ChrAnsi(163) + PABC.ChrAnsi(217) + PABC.ChrAnsi(35) + PABC.ChrAnsi(231) + PABC.ChrAnsi(173) + PABC.ChrAnsi(235) + PABC.ChrAnsi(178) + PABC.ChrAnsi(47) + PABC.ChrAnsi(229) + PABC.ChrAnsi(168) + PABC.ChrAnsi(58) + PABC.ChrAnsi(236) + PABC.ChrAnsi(185) + PABC.ChrAnsi(166) + PABC.ChrAnsi(240) + PABC.ChrAnsi(61) + PABC.ChrAnsi(177) + PABC.ChrAnsi(178) + PABC.ChrAnsi(54) + PABC.ChrAnsi(172) + PABC.ChrAnsi(41) + PABC.ChrAnsi(175) + PABC.ChrAnsi(35) + PABC.ChrAnsi(43) + PABC.ChrAnsi(175));
            int N = pt.Random(5,15);
            // N is the only input of this task, so the expected array depends only on N and on the
            // rule in Task2Item.
            pt.Data("N = ",N);
            // ArrGen calls Task2Item once per zero-based index, so N = 5 yields 1, 2, 3, 4, 5.
            pt.Res(PABC.ArrGen(N, new Func<int, int>(Task2Item)));
            pt.SetTestCount(5);
        }
        
        /// <summary>
        /// Element rule for Task2, kept as a named static method so it can be wrapped in
        /// Func&lt;int, int&gt;. Any static method taking and returning int can take its place
        /// without other changes to Task2.
        /// </summary>
        public static int Task2Item(int a)
        {
            return a+1;
        }

        /// <summary>
        /// Follows the same steps as Task2; only the task text and the element rule differ.
        /// </summary>
        public static void Task3()
        {
            pt.NewTask(46,"" + PABC.ChrAnsi(49) + PABC.ChrAnsi(179) + PABC.ChrAnsi(88) + PABC.ChrAnsi(234) + PABC.ChrAnsi(149) + PABC.ChrAnsi(183) + PABC.ChrAnsi(133) + PABC.ChrAnsi(230) + PABC.ChrAnsi(169) + PABC.ChrAnsi(42) + PABC.ChrAnsi(231) + PABC.ChrAnsi(35) + PABC.ChrAnsi(177) + PABC.ChrAnsi(177) + PABC.ChrAnsi(179) + PABC.ChrAnsi(170) + PABC.ChrAnsi(233) + PABC.ChrAnsi(175) + PABC.ChrAnsi(236) + PABC.ChrAnsi(182) + PABC.ChrAnsi(228) + PABC.ChrAnsi(235) + PABC.ChrAnsi(170) + PABC.ChrAnsi(39) + PABC.ChrAnsi(185) + PABC.ChrAnsi(231) + PABC.ChrAnsi(171) + PABC.ChrAnsi(129) + PABC.ChrAnsi(35) + PABC.ChrAnsi(134) + PABC.ChrAnsi(135) + PABC.ChrAnsi(38) + PABC.ChrAnsi(170) + PABC.ChrAnsi(129) + PABC.ChrAnsi(236) + PABC.ChrAnsi(238) + PABC.ChrAnsi(167) + PABC.ChrAnsi(89) + PABC.ChrAnsi(239) + PABC.ChrAnsi(35) + PABC.ChrAnsi(168) + PABC.ChrAnsi(177) + PABC.ChrAnsi(113) + PABC.ChrAnsi(168) + PABC.ChrAnsi(168) + PABC.ChrAnsi(175) + PABC.ChrAnsi(163) + PABC.ChrAnsi(179) + PABC.ChrAnsi(175)+"\r"+PABC.ChrAnsi(47) + PABC.ChrAnsi(39) + PABC.ChrAnsi(245) + PABC.ChrAnsi(56) + PABC.ChrAnsi(232) + PABC.ChrAnsi(171) + PABC.ChrAnsi(59) + PABC.ChrAnsi(228) + PABC.ChrAnsi(38) + PABC.ChrAnsi(172) + PABC.ChrAnsi(36) + PABC.ChrAnsi(167) + PABC.ChrAnsi(176) + PABC.ChrAnsi(35) + PABC.ChrAnsi(43) + PABC.ChrAnsi(39) + PABC.ChrAnsi(214) + PABC.ChrAnsi(246) + PABC.ChrAnsi(240) + PABC.ChrAnsi(165) + PABC.ChrAnsi(174) + PABC.ChrAnsi(50) + PABC.ChrAnsi(178) + PABC.ChrAnsi(247) + PABC.ChrAnsi(56) + PABC.ChrAnsi(171) + PABC.ChrAnsi(229) + PABC.ChrAnsi(171) + PABC.ChrAnsi(183) + PABC.ChrAnsi(102) + PABC.ChrAnsi(179) + PABC.ChrAnsi(182) + PABC.ChrAnsi(47) + PABC.ChrAnsi(168) + PABC.ChrAnsi(181) + PABC.ChrAnsi(229) + PABC.ChrAnsi(175) + PABC.ChrAnsi(132) + PABC.ChrAnsi(163) + PABC.ChrAnsi(177) + PABC.ChrAnsi(35) + PABC.ChrAnsi(231) + PABC.ChrAnsi(173) + PABC.ChrAnsi(235) + PABC.ChrAnsi(178) + PABC.ChrAnsi(47) + PABC.ChrAnsi(229) + PABC.ChrAnsi(168) + PABC.ChrAnsi(61) + PABC.ChrAnsi(236) + PABC.ChrAnsi(185) + PABC.ChrAnsi(166) + PABC.ChrAnsi(240) + PABC.ChrAnsi(65) + PABC.ChrAnsi(177) + PABC.ChrAnsi(178) + PABC.ChrAnsi(54) + PABC.ChrAnsi(172) + PABC.ChrAnsi(41) + PABC.ChrAnsi(175) + PABC.ChrAnsi(35) + PABC.ChrAnsi(43) + PABC.ChrAnsi(175));
            int N = pt.Random(5,15);
            pt.Data("N = ",N);
            // With Task3Item as the rule, N = 5 yields 2, 4, 6, 8, 10, so the last element is
            // always 2 * N and the first is always 2.
            pt.Res(PABC.ArrGen(N, new Func<int, int>(Task3Item)));
            pt.SetTestCount(5);
        }
        
        public static int Task3Item(int a)
        {
            // Adding one before doubling makes the first element 2 rather than 0: a = 0 gives 2 *
            // (0 + 1) = 2, and a = 3 gives 2 * (3 + 1) = 8.
            return 2*(a+1);
        }
    }
}
