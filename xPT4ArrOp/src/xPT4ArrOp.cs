/*
 * Registers one exercise group and supplies eight task generators as static methods. Every TaskN
 * method follows the same sequence. It opens the task with pt.NewTask and a statement text
 * assembled from ChrAnsi character codes, then draws random sizes and values. It lists those
 * values with pt.Data in the order they appear, and last it passes the expected answer to pt.Res.
 * Inputs come from pt.Random or PascalABC.NET helpers such as ArrRandom and ArrRandomReal.
 * Expected answers are built from ArrGen, ArrFill and Arr, combined through ds or dt. No state is
 * shared between task methods, because every value lives in locals of a single call.
 */
using System;
using xPT4MakerNetX;
using System.Linq;
using static PABCSystem.PABCSystem;

namespace xPT4ArrOp        //Имя не менять, оно должно совпадать с именем задачной группы!
{
    /// <summary>
    /// Every member of the class is static and none of them writes a field. The task methods can
    /// therefore run in any order and any number of times without affecting one another, and each
    /// call draws its own random data.
    /// </summary>
    [ap]        //Все наследники публичных классов со статическими методами подключаются к решению автоматически
    public class xPT4ArrOp        //Имя не менять!
    {
        public static void ff() { } //заглушка для доступа к сборке

        /// <summary>
        /// The first two arguments give the same group title, first in Russian and then in English;
        /// the third argument is the credit line.
        /// </summary>
        public static void inittaskgroup() { pt.NewGroup("Операции над массивами", "Array operations", "К. Л. Иванов, 2018"); }    //Название задачной группы и авторы - на экран в приветствии

        /// <summary>
        /// S is forwarded unchanged to pt.ActivateNET. The method adds no checks of its own, so an
        /// empty or null S reaches that call as it is.
        /// </summary>
        public static void activate(string S) { pt.ActivateNET(S); }
        
        /// <summary>
        /// Generates one array of two-digit integers and expects the result of calling ds on that
        /// array with the same array as its argument.
        /// </summary>
        public static void Task1()
        {
            // The statement is one interpolated string built entirely from ChrAnsi codes, and the
            // embedded "\r" pieces split it into lines; here two separators give three lines.
            // Task1 passes 0 as the first argument of pt.NewTask, while every other task passes
            // 46.
            pt.NewTask(0,
$@"{ChrAnsi(178)}{ChrAnsi(174)}{ChrAnsi(182)}{ChrAnsi(179)}{ChrAnsi(190)}{ChrAnsi(239)}{ChrAnsi(232)}{ChrAnsi(178)}{ChrAnsi(172)}{ChrAnsi(141)}{ChrAnsi(115)}{ChrAnsi(167)}{
        ChrAnsi(162)}{ChrAnsi(179)}{ChrAnsi(168)}{ChrAnsi(171)}{ChrAnsi(38)}{ChrAnsi(227)}{ChrAnsi(234)}{ChrAnsi(180)}{ChrAnsi(43)}{ChrAnsi(128)}{ChrAnsi(36)}{ChrAnsi(178)}{
        ChrAnsi(38)}{ChrAnsi(182)}{ChrAnsi(82)}{ChrAnsi(167)}{ChrAnsi(242)}{ChrAnsi(235)}{ChrAnsi(169)}{ChrAnsi(128)}{ChrAnsi(174)}{ChrAnsi(176)}{ChrAnsi(169)}{ChrAnsi(233)}{
        ChrAnsi(48)}{ChrAnsi(232)}{ChrAnsi(174)}{"\r"}{ChrAnsi(165)}{ChrAnsi(177)}{ChrAnsi(163)}{ChrAnsi(85)}{ChrAnsi(40)}{ChrAnsi(36)}{ChrAnsi(42)}{ChrAnsi(180)}{
        ChrAnsi(42)}{ChrAnsi(36)}{ChrAnsi(176)}{ChrAnsi(226)}{ChrAnsi(168)}{ChrAnsi(240)}{ChrAnsi(244)}{ChrAnsi(250)}{ChrAnsi(176)}{ChrAnsi(52)}{ChrAnsi(178)}{ChrAnsi(231)}{
        ChrAnsi(131)}{ChrAnsi(176)}{ChrAnsi(235)}{ChrAnsi(230)}{ChrAnsi(214)}{ChrAnsi(234)}{ChrAnsi(170)}{ChrAnsi(227)}{ChrAnsi(131)}{ChrAnsi(171)}{ChrAnsi(49)}{ChrAnsi(249)}{
        ChrAnsi(182)}{ChrAnsi(183)}{ChrAnsi(175)}{ChrAnsi(233)}{ChrAnsi(171)}{ChrAnsi(176)}{ChrAnsi(237)}{ChrAnsi(177)}{ChrAnsi(229)}{ChrAnsi(240)}{ChrAnsi(40)}{ChrAnsi(176)}{
        ChrAnsi(166)}{ChrAnsi(59)}{ChrAnsi(37)}{ChrAnsi(236)}{ChrAnsi(172)}{ChrAnsi(145)}{ChrAnsi(203)}{ChrAnsi(181)}{ChrAnsi(236)}{ChrAnsi(49)}{ChrAnsi(178)}{ChrAnsi(168)}{
        ChrAnsi(170)}{ChrAnsi(233)}{ChrAnsi(183)}{ChrAnsi(162)}{ChrAnsi(242)}{ChrAnsi(42)}{ChrAnsi(172)}{ChrAnsi(182)}{ChrAnsi(171)}{ChrAnsi(170)}{"\r"}{ChrAnsi(37)}{
        ChrAnsi(183)}{ChrAnsi(166)}{ChrAnsi(176)}{ChrAnsi(182)}{ChrAnsi(172)}{ChrAnsi(175)}{ChrAnsi(171)}{ChrAnsi(177)}{ChrAnsi(229)}{ChrAnsi(179)}{ChrAnsi(234)}{ChrAnsi(56)}{
        ChrAnsi(231)}{ChrAnsi(235)}{ChrAnsi(170)}{ChrAnsi(40)}{ChrAnsi(164)}{ChrAnsi(167)}{ChrAnsi(41)}{ChrAnsi(171)}{ChrAnsi(186)}{ChrAnsi(230)}{ChrAnsi(173)}{ChrAnsi(171)}{
        ChrAnsi(130)}{ChrAnsi(174)}{ChrAnsi(40)}{ChrAnsi(179)}{ChrAnsi(75)}{ChrAnsi(234)}{ChrAnsi(169)}{ChrAnsi(185)}{ChrAnsi(229)}{ChrAnsi(178)}{ChrAnsi(171)}{ChrAnsi(179)}{
        ChrAnsi(178)}{ChrAnsi(171)}{ChrAnsi(175)}{ChrAnsi(163)}"
            );
            // The bounds 5 and 10 go straight to pt.Random, and the drawn N then fixes the length
            // of A.
            int N = pt.Random(5, 10);
            // ArrRandom fills N elements with integers from 10 to 99, so every value has exactly
            // two digits; for example, N = 5 might give 10, 57, 99, 23, 64.
            var A = ArrRandom(N, 10, 99);
            // N is listed first and A second, and this is the order in which the inputs appear for
            // the task.
            pt.Data("N = ", N); pt.Data(A);
            // The expected answer depends on A alone. ds is called on A with A as its argument, so
            // N affects the answer only through the length of A.
            pt.Res(A.ds(A));
        }

        /// <summary>
        /// Works like Task1 but adds an integer K, drawn after the array; the answer comes from dt
        /// with K as the receiver and A as the argument.
        /// </summary>
        public static void Task2()
        {
            // This statement also has two "\r" separators, so its text spans three lines.
            pt.NewTask(46,
$@"{ChrAnsi(176)}{ChrAnsi(172)}{ChrAnsi(185)}{ChrAnsi(236)}{ChrAnsi(178)}{ChrAnsi(38)}{ChrAnsi(175)}{ChrAnsi(182)}{ChrAnsi(135)}{ChrAnsi(241)}{ChrAnsi(234)}{ChrAnsi(178)}{
        ChrAnsi(180)}{ChrAnsi(238)}{ChrAnsi(168)}{ChrAnsi(170)}{ChrAnsi(176)}{ChrAnsi(167)}{ChrAnsi(158)}{ChrAnsi(171)}{ChrAnsi(174)}{ChrAnsi(177)}{ChrAnsi(35)}{ChrAnsi(183)}{
        ChrAnsi(164)}{ChrAnsi(181)}{ChrAnsi(183)}{ChrAnsi(173)}{ChrAnsi(41)}{ChrAnsi(177)}{ChrAnsi(38)}{ChrAnsi(168)}{ChrAnsi(182)}{ChrAnsi(234)}{ChrAnsi(232)}{ChrAnsi(43)}{
        ChrAnsi(35)}{ChrAnsi(126)}{ChrAnsi(173)}{ChrAnsi(133)}{ChrAnsi(178)}{ChrAnsi(175)}{ChrAnsi(38)}{ChrAnsi(171)}{ChrAnsi(85)}{ChrAnsi(175)}{ChrAnsi(84)}{ChrAnsi(178)}{
        ChrAnsi(79)}{ChrAnsi(183)}{ChrAnsi(237)}{ChrAnsi(165)}{ChrAnsi(234)}{ChrAnsi(233)}{ChrAnsi(167)}{ChrAnsi(135)}{ChrAnsi(237)}{ChrAnsi(128)}{ChrAnsi(242)}{ChrAnsi(35)}{
        ChrAnsi(177)}{ChrAnsi(178)}{ChrAnsi(171)}{ChrAnsi(235)}{ChrAnsi(36)}{ChrAnsi(174)}{ChrAnsi(49)}{ChrAnsi(174)}{ChrAnsi(171)}{ChrAnsi(236)}{ChrAnsi(181)}{"\r"}{
        ChrAnsi(163)}{ChrAnsi(175)}{ChrAnsi(170)}{ChrAnsi(136)}{ChrAnsi(35)}{ChrAnsi(245)}{ChrAnsi(164)}{ChrAnsi(185)}{ChrAnsi(185)}{ChrAnsi(172)}{ChrAnsi(171)}{ChrAnsi(171)}{
        ChrAnsi(129)}{ChrAnsi(175)}{ChrAnsi(238)}{ChrAnsi(242)}{ChrAnsi(242)}{ChrAnsi(174)}{ChrAnsi(49)}{ChrAnsi(185)}{ChrAnsi(235)}{ChrAnsi(47)}{ChrAnsi(169)}{ChrAnsi(178)}{
        ChrAnsi(42)}{ChrAnsi(242)}{ChrAnsi(231)}{ChrAnsi(180)}{ChrAnsi(230)}{ChrAnsi(178)}{ChrAnsi(88)}{ChrAnsi(169)}{ChrAnsi(47)}{ChrAnsi(241)}{ChrAnsi(185)}{ChrAnsi(181)}{
        ChrAnsi(182)}{ChrAnsi(237)}{ChrAnsi(163)}{ChrAnsi(101)}{ChrAnsi(229)}{ChrAnsi(172)}{ChrAnsi(236)}{ChrAnsi(139)}{ChrAnsi(233)}{ChrAnsi(228)}{ChrAnsi(178)}{ChrAnsi(85)}{
        ChrAnsi(130)}{ChrAnsi(35)}{ChrAnsi(228)}{ChrAnsi(176)}{ChrAnsi(232)}{ChrAnsi(238)}{ChrAnsi(185)}{ChrAnsi(228)}{ChrAnsi(45)}{ChrAnsi(228)}{ChrAnsi(178)}{ChrAnsi(38)}{
        ChrAnsi(35)}{ChrAnsi(177)}{ChrAnsi(35)}{ChrAnsi(38)}{ChrAnsi(42)}{ChrAnsi(129)}{ChrAnsi(170)}{ChrAnsi(174)}{ChrAnsi(175)}{ChrAnsi(177)}{"\r"}{ChrAnsi(35)}{
        ChrAnsi(181)}{ChrAnsi(169)}{ChrAnsi(178)}{ChrAnsi(174)}{ChrAnsi(133)}{ChrAnsi(177)}{ChrAnsi(178)}{ChrAnsi(176)}{ChrAnsi(227)}{ChrAnsi(171)}{ChrAnsi(232)}{ChrAnsi(49)}{
        ChrAnsi(234)}{ChrAnsi(237)}{ChrAnsi(172)}{ChrAnsi(42)}{ChrAnsi(166)}{ChrAnsi(174)}{ChrAnsi(39)}{ChrAnsi(176)}{ChrAnsi(178)}{ChrAnsi(228)}{ChrAnsi(166)}{ChrAnsi(134)}{
        ChrAnsi(228)}{ChrAnsi(176)}{ChrAnsi(42)}{ChrAnsi(183)}{ChrAnsi(142)}{ChrAnsi(181)}{ChrAnsi(86)}{ChrAnsi(177)}{ChrAnsi(231)}{ChrAnsi(171)}{ChrAnsi(185)}{ChrAnsi(172)}{
        ChrAnsi(180)}{ChrAnsi(163)}{ChrAnsi(179)}{ChrAnsi(170)}"
            );
            // Uses the same size range and value range as Task1, so A again holds between 5 and 10
            // two-digit numbers.
            int N = pt.Random(5, 10);
            var A = ArrRandom(N, 10, 99);
            pt.Data("N = ", N); pt.Data(A);
            // K is drawn only after A has been listed, so it has no influence on the array. K
            // ranges from 2 to 6 while N ranges from 5 to 10, so K can be larger than N, for
            // example K = 6 with N = 5.
            int K = pt.Random(2, 6);
            pt.Data("K = ", K);
            // Here dt is called with the integer K as the receiver and the array A as the
            // argument. Task5 uses the opposite arrangement, with an array as the receiver and N
            // as the argument.
            pt.Res(K.dt(A));
        }

        /// <summary>
        /// Produces a longer integer array. The answer wraps the ds combination with single-element
        /// arrays that hold the first and the last element of A.
        /// </summary>
        public static void Task3()
        {
            // Three "\r" separators split this statement into four lines.
            pt.NewTask(46,
$@"{ChrAnsi(176)}{ChrAnsi(172)}{ChrAnsi(175)}{ChrAnsi(182)}{ChrAnsi(135)}{ChrAnsi(241)}{ChrAnsi(234)}{ChrAnsi(170)}{ChrAnsi(176)}{ChrAnsi(167)}{ChrAnsi(230)}{ChrAnsi(171)}{
        ChrAnsi(164)}{ChrAnsi(181)}{ChrAnsi(183)}{ChrAnsi(173)}{ChrAnsi(41)}{ChrAnsi(234)}{ChrAnsi(232)}{ChrAnsi(43)}{ChrAnsi(35)}{ChrAnsi(126)}{ChrAnsi(38)}{ChrAnsi(171)}{
        ChrAnsi(41)}{ChrAnsi(175)}{ChrAnsi(84)}{ChrAnsi(165)}{ChrAnsi(234)}{ChrAnsi(233)}{ChrAnsi(167)}{ChrAnsi(135)}{ChrAnsi(177)}{ChrAnsi(178)}{ChrAnsi(171)}{ChrAnsi(235)}{
        ChrAnsi(50)}{ChrAnsi(236)}{ChrAnsi(181)}{"\r"}{ChrAnsi(165)}{ChrAnsi(72)}{ChrAnsi(178)}{ChrAnsi(173)}{ChrAnsi(46)}{ChrAnsi(41)}{ChrAnsi(171)}{ChrAnsi(185)}{
        ChrAnsi(172)}{ChrAnsi(172)}{ChrAnsi(233)}{ChrAnsi(171)}{ChrAnsi(182)}{ChrAnsi(174)}{ChrAnsi(167)}{ChrAnsi(174)}{ChrAnsi(242)}{ChrAnsi(176)}{ChrAnsi(181)}{ChrAnsi(170)}{
        ChrAnsi(178)}{ChrAnsi(35)}{ChrAnsi(236)}{ChrAnsi(231)}{ChrAnsi(242)}{ChrAnsi(42)}{ChrAnsi(166)}{ChrAnsi(248)}{ChrAnsi(228)}{ChrAnsi(176)}{ChrAnsi(240)}{ChrAnsi(171)}{
        ChrAnsi(185)}{ChrAnsi(177)}{ChrAnsi(171)}{ChrAnsi(39)}{ChrAnsi(184)}{ChrAnsi(236)}{ChrAnsi(35)}{ChrAnsi(41)}{ChrAnsi(139)}{ChrAnsi(241)}{ChrAnsi(124)}{ChrAnsi(172)}{
        ChrAnsi(53)}{ChrAnsi(35)}{ChrAnsi(125)}{ChrAnsi(46)}{ChrAnsi(232)}{ChrAnsi(171)}{ChrAnsi(171)}{ChrAnsi(163)}{ChrAnsi(169)}{ChrAnsi(174)}{ChrAnsi(38)}{ChrAnsi(165)}{
        ChrAnsi(233)}{ChrAnsi(35)}{ChrAnsi(176)}{ChrAnsi(185)}{ChrAnsi(229)}{ChrAnsi(35)}{ChrAnsi(168)}{ChrAnsi(239)}{ChrAnsi(177)}{"\r"}{ChrAnsi(165)}{ChrAnsi(50)}{
        ChrAnsi(174)}{ChrAnsi(182)}{ChrAnsi(231)}{ChrAnsi(177)}{ChrAnsi(169)}{ChrAnsi(240)}{ChrAnsi(174)}{ChrAnsi(175)}{ChrAnsi(36)}{ChrAnsi(247)}{ChrAnsi(176)}{ChrAnsi(164)}{
        ChrAnsi(55)}{ChrAnsi(46)}{ChrAnsi(181)}{ChrAnsi(236)}{ChrAnsi(95)}{ChrAnsi(175)}{ChrAnsi(238)}{ChrAnsi(36)}{ChrAnsi(184)}{ChrAnsi(129)}{ChrAnsi(175)}{ChrAnsi(145)}{
        ChrAnsi(170)}{ChrAnsi(38)}{ChrAnsi(234)}{ChrAnsi(179)}{ChrAnsi(175)}{ChrAnsi(47)}{ChrAnsi(163)}{ChrAnsi(238)}{ChrAnsi(167)}{ChrAnsi(88)}{ChrAnsi(235)}{ChrAnsi(176)}{
        ChrAnsi(163)}{ChrAnsi(183)}{ChrAnsi(129)}{ChrAnsi(235)}{ChrAnsi(181)}{ChrAnsi(228)}{ChrAnsi(59)}{ChrAnsi(174)}{ChrAnsi(241)}{ChrAnsi(238)}{ChrAnsi(172)}{ChrAnsi(179)}{
        ChrAnsi(234)}{ChrAnsi(35)}{ChrAnsi(35)}{ChrAnsi(233)}{ChrAnsi(249)}{ChrAnsi(170)}{ChrAnsi(38)}{ChrAnsi(47)}{ChrAnsi(177)}{ChrAnsi(178)}{ChrAnsi(38)}{ChrAnsi(102)}{
        ChrAnsi(231)}{ChrAnsi(245)}{ChrAnsi(229)}{ChrAnsi(173)}{ChrAnsi(235)}{ChrAnsi(236)}{"\r"}{ChrAnsi(175)}{ChrAnsi(39)}{ChrAnsi(182)}{ChrAnsi(171)}{ChrAnsi(171)}{
        ChrAnsi(174)}{ChrAnsi(177)}{ChrAnsi(171)}{ChrAnsi(142)}{ChrAnsi(39)}{ChrAnsi(182)}{ChrAnsi(166)}{ChrAnsi(234)}{ChrAnsi(177)}{ChrAnsi(180)}{ChrAnsi(247)}{ChrAnsi(178)}{
        ChrAnsi(228)}{ChrAnsi(229)}{ChrAnsi(185)}{ChrAnsi(39)}{ChrAnsi(183)}{ChrAnsi(174)}{ChrAnsi(238)}{ChrAnsi(85)}{ChrAnsi(172)}{ChrAnsi(170)}{ChrAnsi(172)}{ChrAnsi(39)}{
        ChrAnsi(176)}{ChrAnsi(238)}{ChrAnsi(177)}{ChrAnsi(164)}{ChrAnsi(178)}{ChrAnsi(171)}{ChrAnsi(177)}{ChrAnsi(238)}{ChrAnsi(49)}{ChrAnsi(236)}{ChrAnsi(241)}"
            );
            // The size range of 8 to 18 is wider than in the other array tasks, so A always has at
            // least eight elements whenever N stays within these bounds.
            int N = pt.Random(8, 18);
            var A = ArrRandom(N, 10, 99);
            pt.Data("N = ", N); pt.Data(A);
            // The chain is evaluated left to right. Arr(A[0]) is a one-element array, ds combines
            // it with A, and that result is then combined through ds with Arr(A.Last()). For A =
            // 15, 42, ..., 77 the two extra arrays are [15] and [77]. Both A[0] and A.Last() need
            // a non-empty A, which holds as long as the lower size bound stays positive.
            pt.Res(Arr(A[0]).ds(A).ds(Arr(A.Last())));
        }

        /// <summary>
        /// Works on real numbers. The drawn array is placed between two constant arrays of length
        /// N, one filled with zeros and one filled with ones.
        /// </summary>
        public static void Task4()
        {
            // This statement has four "\r" separators, so its text spans five lines.
            pt.NewTask(46,
$@"{ChrAnsi(238)}{ChrAnsi(231)}{ChrAnsi(171)}{ChrAnsi(175)}{ChrAnsi(183)}{ChrAnsi(36)}{ChrAnsi(132)}{ChrAnsi(35)}{ChrAnsi(228)}{ChrAnsi(165)}{ChrAnsi(232)}{ChrAnsi(56)}{
        ChrAnsi(235)}{ChrAnsi(171)}{ChrAnsi(169)}{ChrAnsi(171)}{ChrAnsi(81)}{ChrAnsi(175)}{ChrAnsi(43)}{ChrAnsi(169)}{ChrAnsi(170)}{ChrAnsi(170)}{ChrAnsi(175)}{ChrAnsi(135)}{
        ChrAnsi(182)}{ChrAnsi(168)}{ChrAnsi(175)}{ChrAnsi(184)}{ChrAnsi(167)}{ChrAnsi(182)}{ChrAnsi(43)}{ChrAnsi(230)}{ChrAnsi(229)}{ChrAnsi(133)}{ChrAnsi(163)}{ChrAnsi(131)}{
        ChrAnsi(179)}{ChrAnsi(243)}{"\r"}{ChrAnsi(165)}{ChrAnsi(172)}{ChrAnsi(170)}{ChrAnsi(171)}{ChrAnsi(183)}{ChrAnsi(231)}{ChrAnsi(242)}{ChrAnsi(42)}{ChrAnsi(234)}{
        ChrAnsi(177)}{ChrAnsi(43)}{ChrAnsi(214)}{ChrAnsi(232)}{ChrAnsi(171)}{ChrAnsi(242)}{ChrAnsi(168)}{ChrAnsi(173)}{ChrAnsi(235)}{ChrAnsi(35)}{ChrAnsi(177)}{ChrAnsi(165)}{
        ChrAnsi(179)}{ChrAnsi(167)}{ChrAnsi(230)}{ChrAnsi(177)}{ChrAnsi(185)}{ChrAnsi(171)}{ChrAnsi(184)}{ChrAnsi(176)}{ChrAnsi(182)}{ChrAnsi(168)}{ChrAnsi(172)}{ChrAnsi(185)}{
        ChrAnsi(171)}{ChrAnsi(237)}{ChrAnsi(227)}{ChrAnsi(180)}{ChrAnsi(167)}{ChrAnsi(174)}{ChrAnsi(242)}{ChrAnsi(167)}{ChrAnsi(52)}{ChrAnsi(230)}{ChrAnsi(236)}{ChrAnsi(41)}{
        ChrAnsi(139)}{ChrAnsi(241)}{ChrAnsi(179)}{ChrAnsi(230)}{ChrAnsi(171)}{ChrAnsi(186)}{ChrAnsi(177)}{"\r"}{ChrAnsi(35)}{ChrAnsi(51)}{ChrAnsi(172)}{ChrAnsi(128)}{
        ChrAnsi(234)}{ChrAnsi(166)}{ChrAnsi(240)}{ChrAnsi(174)}{ChrAnsi(36)}{ChrAnsi(183)}{ChrAnsi(163)}{ChrAnsi(61)}{ChrAnsi(39)}{ChrAnsi(228)}{ChrAnsi(168)}{ChrAnsi(168)}{
        ChrAnsi(246)}{ChrAnsi(241)}{ChrAnsi(176)}{ChrAnsi(233)}{ChrAnsi(172)}{ChrAnsi(42)}{ChrAnsi(38)}{ChrAnsi(179)}{ChrAnsi(169)}{ChrAnsi(239)}{ChrAnsi(38)}{ChrAnsi(174)}{
        ChrAnsi(174)}{ChrAnsi(167)}{ChrAnsi(173)}{ChrAnsi(167)}{ChrAnsi(178)}{ChrAnsi(171)}{ChrAnsi(81)}{ChrAnsi(36)}{ChrAnsi(42)}{ChrAnsi(49)}{ChrAnsi(171)}{ChrAnsi(177)}{
        ChrAnsi(165)}{ChrAnsi(174)}{ChrAnsi(51)}{ChrAnsi(228)}{ChrAnsi(177)}{ChrAnsi(179)}{ChrAnsi(39)}{ChrAnsi(94)}{ChrAnsi(186)}{ChrAnsi(227)}{ChrAnsi(127)}{ChrAnsi(182)}{
        ChrAnsi(231)}{ChrAnsi(227)}{ChrAnsi(225)}{ChrAnsi(174)}{ChrAnsi(233)}{ChrAnsi(182)}{ChrAnsi(163)}{ChrAnsi(229)}{ChrAnsi(183)}{ChrAnsi(184)}{"\r"}{ChrAnsi(163)}{
        ChrAnsi(178)}{ChrAnsi(175)}{ChrAnsi(43)}{ChrAnsi(181)}{ChrAnsi(176)}{ChrAnsi(175)}{ChrAnsi(177)}{ChrAnsi(165)}{ChrAnsi(240)}{ChrAnsi(230)}{ChrAnsi(177)}{ChrAnsi(184)}{
        ChrAnsi(163)}{ChrAnsi(168)}{ChrAnsi(180)}{ChrAnsi(166)}{ChrAnsi(39)}{ChrAnsi(171)}{ChrAnsi(176)}{ChrAnsi(240)}{ChrAnsi(170)}{ChrAnsi(231)}{ChrAnsi(176)}{ChrAnsi(53)}{
        ChrAnsi(169)}{ChrAnsi(180)}{ChrAnsi(183)}{ChrAnsi(36)}{ChrAnsi(41)}{ChrAnsi(177)}{ChrAnsi(235)}{ChrAnsi(233)}{ChrAnsi(35)}{ChrAnsi(35)}{ChrAnsi(185)}{ChrAnsi(169)}{
        ChrAnsi(135)}{ChrAnsi(72)}{ChrAnsi(176)}{ChrAnsi(172)}{ChrAnsi(245)}{ChrAnsi(173)}{ChrAnsi(171)}{ChrAnsi(217)}{ChrAnsi(35)}{ChrAnsi(84)}{ChrAnsi(102)}{ChrAnsi(168)}{
        ChrAnsi(165)}{ChrAnsi(43)}{ChrAnsi(170)}{ChrAnsi(171)}{ChrAnsi(229)}{ChrAnsi(175)}{ChrAnsi(126)}{ChrAnsi(39)}{ChrAnsi(184)}{ChrAnsi(163)}{ChrAnsi(177)}{ChrAnsi(230)}{
        ChrAnsi(237)}{ChrAnsi(180)}{ChrAnsi(178)}{ChrAnsi(41)}{ChrAnsi(175)}{ChrAnsi(235)}{ChrAnsi(51)}{ChrAnsi(228)}{ChrAnsi(168)}{ChrAnsi(237)}{ChrAnsi(234)}{"\r"}{
        ChrAnsi(35)}{ChrAnsi(71)}{ChrAnsi(45)}{ChrAnsi(36)}{ChrAnsi(171)}{ChrAnsi(240)}{ChrAnsi(47)}{ChrAnsi(174)}{ChrAnsi(39)}{ChrAnsi(89)}{ChrAnsi(40)}{ChrAnsi(43)}{
        ChrAnsi(64)}{ChrAnsi(217)}{ChrAnsi(176)}{ChrAnsi(40)}{ChrAnsi(171)}{ChrAnsi(171)}{ChrAnsi(39)}{ChrAnsi(46)}{ChrAnsi(68)}{ChrAnsi(133)}{ChrAnsi(177)}{ChrAnsi(168)}{
        ChrAnsi(73)}{ChrAnsi(175)}{ChrAnsi(229)}{ChrAnsi(95)}{ChrAnsi(67)}{ChrAnsi(39)}{ChrAnsi(134)}{ChrAnsi(163)}{ChrAnsi(171)}{ChrAnsi(47)}{ChrAnsi(57)}{ChrAnsi(182)}"
            );
            // N has the same range of 5 to 10 as in Task1 and Task2, and it sets the length of all
            // three arrays used in the answer.
            int N = pt.Random(5, 10);
            // ArrRandomReal gives N doubles between 1 and 9.9. Declaring A as double[] fixes the
            // element type that the surrounding arrays in the answer must match.
            double[] A = ArrRandomReal(N, 1, 9.9);
            pt.Data("N = ", N); pt.Data(A);
            // ArrFill(N, 0.0) and ArrFill(N, 1.0) each produce N copies of the given value, so for
            // N = 5 they give 0,0,0,0,0 and 1,1,1,1,1. The literals 0.0 and 1.0 make both arrays
            // double[], like A; writing 0 and 1 would infer int[] instead. The first ds call is
            // made on the zeros with A, and the second ds call on that result with the ones.
            pt.Res(ArrFill(N, 0.0).ds(A).ds(ArrFill(N, 1.0)));
        }

        /// <summary>
        /// N is the only input. The answer is computed from the sequence 1..N together with N
        /// itself through dt.
        /// </summary>
        public static void Task5()
        {
            // Two "\r" separators split this statement into three lines.
            pt.NewTask(46,
$@"{ChrAnsi(177)}{ChrAnsi(181)}{ChrAnsi(38)}{ChrAnsi(168)}{ChrAnsi(169)}{ChrAnsi(168)}{ChrAnsi(52)}{ChrAnsi(178)}{ChrAnsi(35)}{ChrAnsi(177)}{ChrAnsi(168)}{ChrAnsi(42)}{
        ChrAnsi(172)}{ChrAnsi(135)}{ChrAnsi(180)}{ChrAnsi(174)}{ChrAnsi(241)}{ChrAnsi(39)}{ChrAnsi(185)}{ChrAnsi(229)}{ChrAnsi(128)}{ChrAnsi(246)}{ChrAnsi(236)}{ChrAnsi(175)}{
        ChrAnsi(183)}{ChrAnsi(134)}{ChrAnsi(198)}{ChrAnsi(167)}{ChrAnsi(185)}{ChrAnsi(228)}{ChrAnsi(172)}{ChrAnsi(185)}{ChrAnsi(183)}{ChrAnsi(172)}{ChrAnsi(87)}{ChrAnsi(184)}{
        ChrAnsi(175)}{"\r"}{ChrAnsi(165)}{ChrAnsi(130)}{ChrAnsi(177)}{ChrAnsi(129)}{ChrAnsi(235)}{ChrAnsi(181)}{ChrAnsi(228)}{ChrAnsi(53)}{ChrAnsi(173)}{ChrAnsi(35)}{
        ChrAnsi(35)}{ChrAnsi(234)}{ChrAnsi(179)}{ChrAnsi(184)}{ChrAnsi(168)}{ChrAnsi(175)}{ChrAnsi(174)}{ChrAnsi(240)}{ChrAnsi(169)}{ChrAnsi(227)}{ChrAnsi(35)}{ChrAnsi(163)}{
        ChrAnsi(238)}{ChrAnsi(167)}{ChrAnsi(88)}{ChrAnsi(244)}{ChrAnsi(88)}{ChrAnsi(38)}{ChrAnsi(146)}{ChrAnsi(177)}{ChrAnsi(45)}{ChrAnsi(172)}{ChrAnsi(95)}{ChrAnsi(236)}{
        ChrAnsi(181)}{ChrAnsi(158)}{ChrAnsi(136)}{ChrAnsi(170)}{ChrAnsi(129)}{ChrAnsi(175)}{ChrAnsi(149)}{ChrAnsi(170)}{ChrAnsi(231)}{ChrAnsi(168)}{ChrAnsi(235)}{ChrAnsi(236)}{
        "\r"}{ChrAnsi(230)}{ChrAnsi(175)}{ChrAnsi(56)}{ChrAnsi(53)}{ChrAnsi(164)}{ChrAnsi(181)}{ChrAnsi(135)}{ChrAnsi(237)}{ChrAnsi(180)}{ChrAnsi(126)}{ChrAnsi(51)}{
        ChrAnsi(164)}{ChrAnsi(172)}{ChrAnsi(173)}{ChrAnsi(181)}{ChrAnsi(59)}{ChrAnsi(57)}{ChrAnsi(48)}{ChrAnsi(42)}{ChrAnsi(180)}{ChrAnsi(172)}{ChrAnsi(169)}{ChrAnsi(53)}{
        ChrAnsi(85)}{ChrAnsi(61)}{ChrAnsi(168)}{ChrAnsi(43)}{ChrAnsi(232)}{ChrAnsi(234)}{ChrAnsi(62)}{ChrAnsi(48)}{ChrAnsi(235)}{ChrAnsi(244)}{ChrAnsi(126)}{ChrAnsi(173)}{
        ChrAnsi(234)}{ChrAnsi(98)}{ChrAnsi(129)}{ChrAnsi(35)}{ChrAnsi(176)}{ChrAnsi(85)}{ChrAnsi(190)}{ChrAnsi(176)}{ChrAnsi(129)}{ChrAnsi(42)}{ChrAnsi(180)}{ChrAnsi(35)}{
        ChrAnsi(177)}{ChrAnsi(166)}{ChrAnsi(38)}{ChrAnsi(135)}{ChrAnsi(35)}{ChrAnsi(184)}{ChrAnsi(185)}"
            );
            // N may be as small as 4 here, which is the lower bound passed to pt.Random.
            int N = pt.Random(4, 10);
            // N is the only listed input, and nothing else is drawn for this task.
            pt.Data("N = ", N);
            // ArrGen passes the indices 0 through N - 1 to the lambda, so i + 1 yields 1..N; for N
            // = 4 this gives 1, 2, 3, 4. dt is then called on this array with N as its argument.
            pt.Res(ArrGen(N, i => i + 1).dt(N));
        }

        /// <summary>
        /// Builds two generated arrays of length n. The second array uses a method of a
        /// Task6Closure instance whose n field holds the drawn size.
        /// </summary>
        public static void Task6()
        {
            // The instance is created before the statement is opened, and its n field is assigned
            // only later, after pt.NewTask returns.
            var closure = new Task6Closure();
            // Three "\r" separators split this statement into four lines.
            pt.NewTask(46,
$@"{ChrAnsi(177)}{ChrAnsi(181)}{ChrAnsi(245)}{ChrAnsi(174)}{ChrAnsi(180)}{ChrAnsi(135)}{ChrAnsi(172)}{ChrAnsi(42)}{ChrAnsi(230)}{ChrAnsi(228)}{ChrAnsi(185)}{ChrAnsi(167)}{
        ChrAnsi(86)}{ChrAnsi(134)}{ChrAnsi(176)}{ChrAnsi(172)}{ChrAnsi(185)}{ChrAnsi(183)}{ChrAnsi(172)}{ChrAnsi(87)}{ChrAnsi(247)}{ChrAnsi(241)}{ChrAnsi(39)}{ChrAnsi(185)}{
        ChrAnsi(229)}{ChrAnsi(128)}{ChrAnsi(181)}{ChrAnsi(38)}{ChrAnsi(168)}{ChrAnsi(121)}{ChrAnsi(168)}{ChrAnsi(52)}{ChrAnsi(181)}{ChrAnsi(168)}{ChrAnsi(177)}{ChrAnsi(35)}{
        ChrAnsi(178)}{ChrAnsi(42)}{ChrAnsi(178)}{ChrAnsi(183)}{ChrAnsi(175)}{ChrAnsi(236)}{ChrAnsi(246)}{ChrAnsi(140)}{ChrAnsi(228)}{ChrAnsi(184)}{ChrAnsi(175)}{"\r"}{
        ChrAnsi(176)}{ChrAnsi(39)}{ChrAnsi(237)}{ChrAnsi(183)}{ChrAnsi(166)}{ChrAnsi(229)}{ChrAnsi(174)}{ChrAnsi(228)}{ChrAnsi(175)}{ChrAnsi(55)}{ChrAnsi(168)}{ChrAnsi(184)}{
        ChrAnsi(227)}{ChrAnsi(126)}{ChrAnsi(183)}{ChrAnsi(240)}{ChrAnsi(181)}{ChrAnsi(231)}{ChrAnsi(233)}{ChrAnsi(171)}{ChrAnsi(50)}{ChrAnsi(178)}{ChrAnsi(54)}{ChrAnsi(231)}{
        ChrAnsi(35)}{ChrAnsi(41)}{ChrAnsi(174)}{ChrAnsi(233)}{ChrAnsi(234)}{ChrAnsi(172)}{ChrAnsi(169)}{ChrAnsi(81)}{ChrAnsi(35)}{ChrAnsi(43)}{ChrAnsi(184)}{ChrAnsi(175)}{
        ChrAnsi(43)}{ChrAnsi(163)}{ChrAnsi(227)}{ChrAnsi(243)}{ChrAnsi(42)}{ChrAnsi(177)}{ChrAnsi(177)}{ChrAnsi(230)}{ChrAnsi(174)}{ChrAnsi(167)}{ChrAnsi(171)}{ChrAnsi(184)}{
        ChrAnsi(235)}{ChrAnsi(174)}{ChrAnsi(227)}{ChrAnsi(171)}{ChrAnsi(186)}{ChrAnsi(142)}{ChrAnsi(169)}{ChrAnsi(174)}{ChrAnsi(176)}{ChrAnsi(177)}{ChrAnsi(167)}{ChrAnsi(54)}{
        ChrAnsi(42)}{ChrAnsi(166)}{ChrAnsi(229)}{ChrAnsi(121)}{ChrAnsi(171)}{ChrAnsi(38)}{ChrAnsi(54)}{ChrAnsi(166)}{ChrAnsi(132)}{ChrAnsi(228)}{ChrAnsi(241)}{ChrAnsi(171)}{
        ChrAnsi(183)}{"\r"}{ChrAnsi(35)}{ChrAnsi(172)}{ChrAnsi(241)}{ChrAnsi(173)}{ChrAnsi(163)}{ChrAnsi(41)}{ChrAnsi(177)}{ChrAnsi(239)}{ChrAnsi(172)}{ChrAnsi(237)}{
        ChrAnsi(184)}{ChrAnsi(234)}{ChrAnsi(180)}{ChrAnsi(178)}{ChrAnsi(172)}{ChrAnsi(232)}{ChrAnsi(171)}{ChrAnsi(89)}{ChrAnsi(181)}{ChrAnsi(158)}{ChrAnsi(247)}{ChrAnsi(228)}{
        ChrAnsi(170)}{ChrAnsi(229)}{ChrAnsi(42)}{ChrAnsi(235)}{ChrAnsi(165)}{ChrAnsi(121)}{ChrAnsi(172)}{ChrAnsi(177)}{ChrAnsi(236)}{ChrAnsi(243)}{ChrAnsi(53)}{ChrAnsi(167)}{
        ChrAnsi(184)}{ChrAnsi(184)}{ChrAnsi(39)}{ChrAnsi(176)}{ChrAnsi(227)}{ChrAnsi(238)}{ChrAnsi(178)}{ChrAnsi(170)}{ChrAnsi(230)}{ChrAnsi(168)}{ChrAnsi(182)}{ChrAnsi(169)}{
        ChrAnsi(174)}{ChrAnsi(133)}{ChrAnsi(170)}{ChrAnsi(244)}{ChrAnsi(173)}{ChrAnsi(250)}{ChrAnsi(234)}{ChrAnsi(172)}{ChrAnsi(177)}{ChrAnsi(171)}{ChrAnsi(227)}{ChrAnsi(242)}{
        ChrAnsi(42)}{ChrAnsi(173)}{ChrAnsi(229)}{ChrAnsi(183)}{ChrAnsi(172)}{ChrAnsi(181)}{ChrAnsi(181)}{ChrAnsi(228)}{ChrAnsi(134)}{ChrAnsi(229)}{ChrAnsi(38)}{ChrAnsi(42)}{
        ChrAnsi(180)}{ChrAnsi(178)}{ChrAnsi(168)}{ChrAnsi(43)}{ChrAnsi(170)}{"\r"}{ChrAnsi(227)}{ChrAnsi(180)}{ChrAnsi(42)}{ChrAnsi(184)}{ChrAnsi(173)}{ChrAnsi(177)}{
        ChrAnsi(184)}{ChrAnsi(171)}{ChrAnsi(36)}{ChrAnsi(183)}{ChrAnsi(232)}{ChrAnsi(171)}{ChrAnsi(169)}{ChrAnsi(168)}{ChrAnsi(174)}{ChrAnsi(186)}{ChrAnsi(39)}{ChrAnsi(46)}{
        ChrAnsi(240)}{ChrAnsi(35)}{ChrAnsi(242)}{ChrAnsi(234)}{ChrAnsi(171)}{ChrAnsi(35)}{ChrAnsi(237)}{ChrAnsi(81)}{ChrAnsi(174)}{ChrAnsi(241)}{ChrAnsi(231)}{ChrAnsi(164)}{
        ChrAnsi(179)}{ChrAnsi(236)}{ChrAnsi(132)}{ChrAnsi(171)}{ChrAnsi(232)}{ChrAnsi(234)}{ChrAnsi(181)}{ChrAnsi(52)}{ChrAnsi(178)}{ChrAnsi(41)}{ChrAnsi(239)}{ChrAnsi(177)}{
        ChrAnsi(42)}{ChrAnsi(169)}{ChrAnsi(234)}{ChrAnsi(238)}{ChrAnsi(42)}{ChrAnsi(39)}{ChrAnsi(169)}{ChrAnsi(126)}{ChrAnsi(229)}{ChrAnsi(182)}{ChrAnsi(236)}{ChrAnsi(250)}{
        ChrAnsi(177)}{ChrAnsi(166)}{ChrAnsi(245)}{ChrAnsi(168)}{ChrAnsi(163)}{ChrAnsi(174)}{ChrAnsi(239)}{ChrAnsi(177)}{ChrAnsi(170)}{ChrAnsi(173)}{ChrAnsi(238)}{ChrAnsi(182)}{
        ChrAnsi(182)}"
            );
            // Both array lengths below come from this field, and SecondHalf is bound to the same
            // instance. The assignment therefore has to come before either ArrGen call.
            closure.n = pt.Random(4, 10);
            pt.Data("N = ", closure.n);
            // The first array maps index i to 2 * i + 1, giving the first n odd numbers, for
            // example 1, 3, 5, 7 for n = 4. The second array comes from calling closure.SecondHalf
            // on each index from 0 to n - 1. ds is then called on the odd numbers with that second
            // array as its argument.
            pt.Res(ArrGen(closure.n, i => 2 * i + 1).ds(ArrGen(closure.n, closure.SecondHalf)));
        }

        /// <summary>
        /// Uses no random array. The answer depends only on N and is built from successive powers
        /// of two.
        /// </summary>
        public static void Task7()
        {
            // This statement starts with the same ChrAnsi codes as the Task6 statement, up to its
            // first "\r". It then continues differently across four separators, which gives five
            // lines.
            pt.NewTask(46,
$@"{ChrAnsi(177)}{ChrAnsi(181)}{ChrAnsi(245)}{ChrAnsi(174)}{ChrAnsi(180)}{ChrAnsi(135)}{ChrAnsi(172)}{ChrAnsi(42)}{ChrAnsi(230)}{ChrAnsi(228)}{ChrAnsi(185)}{ChrAnsi(167)}{
        ChrAnsi(86)}{ChrAnsi(134)}{ChrAnsi(176)}{ChrAnsi(172)}{ChrAnsi(185)}{ChrAnsi(183)}{ChrAnsi(172)}{ChrAnsi(87)}{ChrAnsi(247)}{ChrAnsi(241)}{ChrAnsi(39)}{ChrAnsi(185)}{
        ChrAnsi(229)}{ChrAnsi(128)}{ChrAnsi(181)}{ChrAnsi(38)}{ChrAnsi(168)}{ChrAnsi(121)}{ChrAnsi(168)}{ChrAnsi(52)}{ChrAnsi(181)}{ChrAnsi(168)}{ChrAnsi(177)}{ChrAnsi(35)}{
        ChrAnsi(178)}{ChrAnsi(42)}{ChrAnsi(178)}{ChrAnsi(183)}{ChrAnsi(175)}{ChrAnsi(236)}{ChrAnsi(246)}{ChrAnsi(140)}{ChrAnsi(228)}{ChrAnsi(184)}{ChrAnsi(175)}{"\r"}{
        ChrAnsi(229)}{ChrAnsi(175)}{ChrAnsi(184)}{ChrAnsi(235)}{ChrAnsi(170)}{ChrAnsi(181)}{ChrAnsi(167)}{ChrAnsi(149)}{ChrAnsi(168)}{ChrAnsi(177)}{ChrAnsi(236)}{ChrAnsi(48)}{
        ChrAnsi(170)}{ChrAnsi(167)}{ChrAnsi(177)}{ChrAnsi(166)}{ChrAnsi(233)}{ChrAnsi(178)}{ChrAnsi(184)}{ChrAnsi(236)}{ChrAnsi(185)}{ChrAnsi(179)}{ChrAnsi(176)}{ChrAnsi(169)}{
        ChrAnsi(231)}{ChrAnsi(180)}{ChrAnsi(249)}{ChrAnsi(167)}{ChrAnsi(183)}{ChrAnsi(179)}{ChrAnsi(228)}{ChrAnsi(35)}{ChrAnsi(181)}{ChrAnsi(180)}{ChrAnsi(237)}{ChrAnsi(176)}{
        ChrAnsi(35)}{ChrAnsi(168)}{ChrAnsi(166)}{ChrAnsi(184)}{ChrAnsi(49)}{ChrAnsi(174)}{ChrAnsi(249)}{ChrAnsi(176)}{ChrAnsi(234)}{ChrAnsi(167)}{ChrAnsi(239)}{ChrAnsi(168)}{
        ChrAnsi(235)}{ChrAnsi(234)}{ChrAnsi(110)}{ChrAnsi(43)}{ChrAnsi(177)}{ChrAnsi(228)}{ChrAnsi(35)}{ChrAnsi(171)}{ChrAnsi(228)}{ChrAnsi(183)}{ChrAnsi(175)}{ChrAnsi(235)}{
        ChrAnsi(180)}{ChrAnsi(170)}{ChrAnsi(171)}{ChrAnsi(177)}{ChrAnsi(43)}{ChrAnsi(248)}{"\r"}{ChrAnsi(177)}{ChrAnsi(171)}{ChrAnsi(185)}{ChrAnsi(235)}{ChrAnsi(133)}{
        ChrAnsi(178)}{ChrAnsi(233)}{ChrAnsi(177)}{ChrAnsi(36)}{ChrAnsi(121)}{ChrAnsi(235)}{ChrAnsi(228)}{ChrAnsi(245)}{ChrAnsi(35)}{ChrAnsi(170)}{ChrAnsi(174)}{ChrAnsi(238)}{
        ChrAnsi(230)}{ChrAnsi(108)}{ChrAnsi(248)}{ChrAnsi(35)}{ChrAnsi(47)}{ChrAnsi(169)}{ChrAnsi(134)}{ChrAnsi(229)}{ChrAnsi(248)}{ChrAnsi(166)}{ChrAnsi(174)}{ChrAnsi(169)}{
        ChrAnsi(175)}{ChrAnsi(181)}{ChrAnsi(178)}{ChrAnsi(228)}{ChrAnsi(175)}{ChrAnsi(238)}{ChrAnsi(177)}{ChrAnsi(35)}{ChrAnsi(112)}{ChrAnsi(246)}{ChrAnsi(42)}{ChrAnsi(43)}{
        ChrAnsi(228)}{ChrAnsi(47)}{ChrAnsi(171)}{ChrAnsi(52)}{ChrAnsi(172)}{ChrAnsi(42)}{ChrAnsi(128)}{ChrAnsi(178)}{ChrAnsi(41)}{ChrAnsi(230)}{ChrAnsi(178)}{ChrAnsi(163)}{
        ChrAnsi(237)}{ChrAnsi(175)}{ChrAnsi(167)}{ChrAnsi(117)}{ChrAnsi(167)}{ChrAnsi(165)}{ChrAnsi(175)}{ChrAnsi(170)}{ChrAnsi(89)}{ChrAnsi(42)}{ChrAnsi(38)}{ChrAnsi(177)}{
        ChrAnsi(235)}{ChrAnsi(85)}{ChrAnsi(169)}{ChrAnsi(183)}{ChrAnsi(178)}{ChrAnsi(169)}{ChrAnsi(57)}{ChrAnsi(35)}{ChrAnsi(163)}{ChrAnsi(236)}{ChrAnsi(111)}{"\r"}{
        ChrAnsi(35)}{ChrAnsi(176)}{ChrAnsi(174)}{ChrAnsi(51)}{ChrAnsi(47)}{ChrAnsi(58)}{ChrAnsi(174)}{ChrAnsi(42)}{ChrAnsi(181)}{ChrAnsi(228)}{ChrAnsi(134)}{ChrAnsi(168)}{
        ChrAnsi(245)}{ChrAnsi(42)}{ChrAnsi(45)}{ChrAnsi(47)}{ChrAnsi(168)}{ChrAnsi(242)}{ChrAnsi(190)}{ChrAnsi(181)}{ChrAnsi(89)}{ChrAnsi(176)}{ChrAnsi(227)}{ChrAnsi(246)}{
        ChrAnsi(56)}{ChrAnsi(38)}{ChrAnsi(35)}{ChrAnsi(177)}{ChrAnsi(169)}{ChrAnsi(174)}{ChrAnsi(133)}{ChrAnsi(169)}{ChrAnsi(183)}{ChrAnsi(171)}{ChrAnsi(98)}{ChrAnsi(60)}{
        ChrAnsi(169)}{ChrAnsi(228)}{ChrAnsi(227)}{ChrAnsi(176)}{ChrAnsi(39)}{ChrAnsi(185)}{ChrAnsi(186)}{ChrAnsi(176)}{ChrAnsi(129)}{ChrAnsi(48)}{ChrAnsi(184)}{ChrAnsi(177)}{
        ChrAnsi(165)}{ChrAnsi(169)}{ChrAnsi(172)}{ChrAnsi(171)}{ChrAnsi(42)}{ChrAnsi(164)}{ChrAnsi(53)}{ChrAnsi(35)}{ChrAnsi(178)}{ChrAnsi(170)}{ChrAnsi(242)}{ChrAnsi(227)}{
        ChrAnsi(171)}{ChrAnsi(229)}{ChrAnsi(169)}{ChrAnsi(236)}{ChrAnsi(67)}{ChrAnsi(55)}{ChrAnsi(233)}{ChrAnsi(36)}{ChrAnsi(239)}{ChrAnsi(172)}{ChrAnsi(237)}{ChrAnsi(234)}{
        ChrAnsi(35)}{ChrAnsi(231)}{ChrAnsi(42)}{ChrAnsi(51)}{ChrAnsi(163)}{ChrAnsi(53)}{ChrAnsi(43)}{ChrAnsi(170)}{"\r"}{ChrAnsi(171)}{ChrAnsi(169)}{ChrAnsi(178)}{
        ChrAnsi(245)}{ChrAnsi(168)}{ChrAnsi(229)}{ChrAnsi(81)}{ChrAnsi(171)}{ChrAnsi(171)}{ChrAnsi(234)}{ChrAnsi(178)}{ChrAnsi(126)}{ChrAnsi(229)}{ChrAnsi(39)}{ChrAnsi(174)}{
        ChrAnsi(179)}{ChrAnsi(35)}{ChrAnsi(235)}{ChrAnsi(163)}{ChrAnsi(235)}{ChrAnsi(42)}{ChrAnsi(243)}{ChrAnsi(227)}{ChrAnsi(169)}{ChrAnsi(171)}{ChrAnsi(132)}{ChrAnsi(183)}{
        ChrAnsi(246)}{ChrAnsi(35)}{ChrAnsi(174)}{ChrAnsi(36)}{ChrAnsi(171)}{ChrAnsi(235)}{ChrAnsi(174)}{ChrAnsi(163)}{ChrAnsi(172)}{ChrAnsi(248)}{ChrAnsi(39)}{ChrAnsi(134)}{
        ChrAnsi(186)}{ChrAnsi(49)}{ChrAnsi(183)}{ChrAnsi(36)}{ChrAnsi(177)}{ChrAnsi(42)}{ChrAnsi(169)}{ChrAnsi(171)}{ChrAnsi(168)}{ChrAnsi(237)}{ChrAnsi(182)}"
            );
            int N = pt.Random(4, 10);
            // N is listed alone. The powers of two are not shown as input, so they have to be
            // produced from N.
            pt.Data("N = ", N);
            // ArrGen with a first value and a step function builds a recurrence that starts at 1
            // and doubles each element, so element k equals 2 to the power k. For N = 4 this gives
            // 1, 2, 4, 8, and the largest N of 10 ends at 512, well inside int range.
            var A = ArrGen(N, 1, i => 2 * i);
            // A.Reverse() supplies the same elements in reverse order, which is 8, 4, 2, 1 in the
            // example above. ds is called on A with that reversed sequence, so the original A is
            // the receiver.
            pt.Res(A.ds(A.Reverse()));
        }

        /// <summary>
        /// Two real parameters A and B and a size N produce an answer made of A and B, followed by
        /// N - 2 doubling terms that start at A + B.
        /// </summary>
        public static void Task8()
        {
            // Three "\r" separators split this statement into four lines.
            pt.NewTask(46,
$@"{ChrAnsi(177)}{ChrAnsi(181)}{ChrAnsi(183)}{ChrAnsi(43)}{ChrAnsi(166)}{ChrAnsi(168)}{ChrAnsi(183)}{ChrAnsi(175)}{ChrAnsi(236)}{ChrAnsi(246)}{ChrAnsi(36)}{ChrAnsi(234)}{
        ChrAnsi(69)}{ChrAnsi(238)}{ChrAnsi(134)}{ChrAnsi(126)}{ChrAnsi(167)}{ChrAnsi(185)}{ChrAnsi(228)}{ChrAnsi(165)}{ChrAnsi(39)}{ChrAnsi(127)}{ChrAnsi(175)}{ChrAnsi(38)}{
        ChrAnsi(168)}{ChrAnsi(125)}{ChrAnsi(168)}{ChrAnsi(38)}{ChrAnsi(241)}{ChrAnsi(56)}{ChrAnsi(39)}{ChrAnsi(128)}{ChrAnsi(229)}{ChrAnsi(185)}{ChrAnsi(39)}{ChrAnsi(241)}{
        ChrAnsi(236)}{ChrAnsi(68)}{ChrAnsi(128)}{ChrAnsi(235)}{ChrAnsi(172)}{ChrAnsi(185)}{ChrAnsi(183)}{ChrAnsi(172)}{ChrAnsi(87)}{ChrAnsi(168)}{ChrAnsi(131)}{ChrAnsi(179)}{
        ChrAnsi(178)}{ChrAnsi(178)}{ChrAnsi(35)}{ChrAnsi(177)}{ChrAnsi(168)}{ChrAnsi(240)}{ChrAnsi(42)}{ChrAnsi(178)}{ChrAnsi(171)}{ChrAnsi(174)}{ChrAnsi(180)}{ChrAnsi(135)}{
        ChrAnsi(172)}{ChrAnsi(42)}{ChrAnsi(177)}{ChrAnsi(132)}{ChrAnsi(174)}{ChrAnsi(165)}{ChrAnsi(184)}{ChrAnsi(175)}{"\r"}{ChrAnsi(165)}{ChrAnsi(169)}{ChrAnsi(234)}{
        ChrAnsi(173)}{ChrAnsi(75)}{ChrAnsi(230)}{ChrAnsi(172)}{ChrAnsi(129)}{ChrAnsi(175)}{ChrAnsi(109)}{ChrAnsi(170)}{ChrAnsi(180)}{ChrAnsi(247)}{ChrAnsi(69)}{ChrAnsi(128)}{
        ChrAnsi(182)}{ChrAnsi(234)}{ChrAnsi(179)}{ChrAnsi(234)}{ChrAnsi(35)}{ChrAnsi(35)}{ChrAnsi(171)}{ChrAnsi(183)}{ChrAnsi(134)}{ChrAnsi(182)}{ChrAnsi(166)}{ChrAnsi(42)}{
        ChrAnsi(38)}{ChrAnsi(146)}{ChrAnsi(177)}{ChrAnsi(35)}{ChrAnsi(171)}{ChrAnsi(170)}{ChrAnsi(128)}{ChrAnsi(163)}{ChrAnsi(171)}{ChrAnsi(88)}{ChrAnsi(167)}{ChrAnsi(238)}{
        ChrAnsi(163)}{ChrAnsi(229)}{ChrAnsi(39)}{ChrAnsi(133)}{ChrAnsi(35)}{ChrAnsi(174)}{ChrAnsi(178)}{ChrAnsi(175)}{ChrAnsi(174)}{ChrAnsi(240)}{ChrAnsi(169)}{ChrAnsi(35)}{
        ChrAnsi(171)}{ChrAnsi(42)}{ChrAnsi(238)}{ChrAnsi(238)}{ChrAnsi(181)}{ChrAnsi(70)}{ChrAnsi(181)}{ChrAnsi(236)}{ChrAnsi(47)}{ChrAnsi(178)}{ChrAnsi(231)}{ChrAnsi(50)}{
        ChrAnsi(35)}{ChrAnsi(41)}{ChrAnsi(129)}{ChrAnsi(235)}{ChrAnsi(181)}{ChrAnsi(228)}{ChrAnsi(183)}{ChrAnsi(232)}{ChrAnsi(38)}{ChrAnsi(175)}{ChrAnsi(175)}{ChrAnsi(175)}{
        ChrAnsi(235)}{ChrAnsi(236)}{"\r"}{ChrAnsi(167)}{ChrAnsi(179)}{ChrAnsi(174)}{ChrAnsi(173)}{ChrAnsi(230)}{ChrAnsi(41)}{ChrAnsi(242)}{ChrAnsi(180)}{ChrAnsi(235)}{
        ChrAnsi(36)}{ChrAnsi(184)}{ChrAnsi(176)}{ChrAnsi(240)}{ChrAnsi(172)}{ChrAnsi(176)}{ChrAnsi(169)}{ChrAnsi(35)}{ChrAnsi(165)}{ChrAnsi(99)}{ChrAnsi(175)}{ChrAnsi(177)}{
        ChrAnsi(232)}{ChrAnsi(169)}{ChrAnsi(173)}{ChrAnsi(170)}{ChrAnsi(42)}{ChrAnsi(229)}{ChrAnsi(41)}{ChrAnsi(168)}{ChrAnsi(43)}{ChrAnsi(183)}{ChrAnsi(181)}{ChrAnsi(171)}{
        ChrAnsi(236)}{ChrAnsi(95)}{ChrAnsi(240)}{ChrAnsi(184)}{ChrAnsi(171)}{ChrAnsi(230)}{ChrAnsi(174)}{ChrAnsi(163)}{ChrAnsi(233)}{ChrAnsi(182)}{ChrAnsi(239)}{ChrAnsi(55)}{
        ChrAnsi(167)}{ChrAnsi(176)}{ChrAnsi(86)}{ChrAnsi(39)}{ChrAnsi(182)}{ChrAnsi(228)}{ChrAnsi(227)}{ChrAnsi(233)}{ChrAnsi(178)}{ChrAnsi(79)}{ChrAnsi(171)}{ChrAnsi(85)}{
        ChrAnsi(178)}{ChrAnsi(171)}{ChrAnsi(115)}{ChrAnsi(176)}{ChrAnsi(240)}{ChrAnsi(168)}{ChrAnsi(235)}{ChrAnsi(245)}{"\r"}{ChrAnsi(230)}{ChrAnsi(231)}{ChrAnsi(249)}{
        ChrAnsi(176)}{ChrAnsi(166)}{ChrAnsi(238)}{ChrAnsi(178)}{ChrAnsi(246)}{ChrAnsi(185)}{ChrAnsi(174)}{ChrAnsi(177)}{ChrAnsi(241)}{ChrAnsi(232)}{ChrAnsi(178)}{ChrAnsi(182)}{
        ChrAnsi(117)}{ChrAnsi(165)}{ChrAnsi(174)}{ChrAnsi(245)}{ChrAnsi(53)}{ChrAnsi(238)}{ChrAnsi(49)}{ChrAnsi(182)}{ChrAnsi(36)}{ChrAnsi(42)}{ChrAnsi(242)}{ChrAnsi(178)}{
        ChrAnsi(123)}{ChrAnsi(35)}{ChrAnsi(236)}{ChrAnsi(184)}{ChrAnsi(39)}{ChrAnsi(241)}{ChrAnsi(233)}{ChrAnsi(185)}{ChrAnsi(233)}{ChrAnsi(42)}{ChrAnsi(175)}{ChrAnsi(48)}{
        ChrAnsi(233)}{ChrAnsi(237)}{ChrAnsi(170)}{ChrAnsi(179)}{ChrAnsi(139)}{ChrAnsi(237)}{ChrAnsi(168)}{ChrAnsi(170)}{ChrAnsi(183)}{ChrAnsi(172)}{ChrAnsi(177)}{ChrAnsi(178)}{
        ChrAnsi(43)}{ChrAnsi(232)}{ChrAnsi(150)}{ChrAnsi(241)}{ChrAnsi(230)}{ChrAnsi(163)}{ChrAnsi(242)}{ChrAnsi(184)}{ChrAnsi(50)}{ChrAnsi(163)}{ChrAnsi(189)}{ChrAnsi(171)}{
        ChrAnsi(38)}{ChrAnsi(238)}{ChrAnsi(228)}{ChrAnsi(173)}{ChrAnsi(171)}{ChrAnsi(76)}{ChrAnsi(177)}"
            );
            // N starts at 6, so the N - 2 generated terms below number at least 4 and at most 13.
            int N = pt.Random(6, 15);
            // A is drawn between 1 and 2.5 and B between 2.5 and 5. Because the ranges meet at
            // 2.5, A is at most 2.5 and B is at least 2.5 whenever each value stays within its
            // bounds.
            double A = pt.Random(1, 2.5), B = pt.Random(2.5, 5);
            pt.Data("N = ", N);
            // Both reals are listed in a single pt.Data call, after N, so they appear together as
            // one input line.
            pt.Data("A = ", A, "B = ", B);
            // Arr(A, B) is a two-element array. ArrGen(N - 2, A + B, i => 2.0 * i) starts at A + B
            // and doubles at each step, so with A = 1.5, B = 3.0 and N = 6 it yields 4.5, 9, 18,
            // 36. Counting the two leading values, the two parts hold N values in all. The lambda
            // works on doubles because its first value, A + B, is a double.
            pt.Res(Arr(A, B).ds(ArrGen(N - 2, A + B, i => 2.0 * i)));
        }
    }
}
