/*
 * Defines two task-building methods that check whether an integer is even and its absolute value
 * lies within a range. Each method first calls NewTask with a text built from character codes. It
 * then generates five data sets, each made of a random integer and the Boolean result of the check
 * for that integer, and passes them to GenDataB. It ends by calling PT4.TaskMaker.SetTestCount.
 * The two methods share no state and differ only in the random bounds, the bounds of the check,
 * and the name and numeric argument passed to GenDataB.
 */
using static PABCSystem.PABCSystem;

namespace xPT4AFunc
{
  public partial class xPT4AFunc
  {
    /// <summary>
    /// Проверяет условие «Число A чётное и по модулю лежит в диапазоне от 100 до 200?».
    /// </summary>
    public static void TaskA04()
    {
      // The task text is assembled from ChrAnsi codes in three parts joined by "\r". Calling
      // ToString on the first character makes the whole chain string concatenation, so no
      // character codes are added together as numbers.
      NewTask(36, 
        ChrAnsi(231).ToString() + ChrAnsi(179) + ChrAnsi(244) + ChrAnsi(237) + ChrAnsi(241) + ChrAnsi(90) + ChrAnsi(98) + ChrAnsi(181) + ChrAnsi(176) +
        ChrAnsi(178) + ChrAnsi(171) + ChrAnsi(114) + ChrAnsi(127) + ChrAnsi(106) + ChrAnsi(249) + ChrAnsi(106) + ChrAnsi(241) + 
        ChrAnsi(92) + ChrAnsi(164) + ChrAnsi(47) + ChrAnsi(173) + ChrAnsi(185) + ChrAnsi(37) + ChrAnsi(235) + ChrAnsi(127) + 
        ChrAnsi(166) + ChrAnsi(50) + ChrAnsi(235) + ChrAnsi(118) + ChrAnsi(102) + ChrAnsi(75) + ChrAnsi(34) + ChrAnsi(249) +
        ChrAnsi(176) + ChrAnsi(181) + ChrAnsi(129) + ChrAnsi(231) + ChrAnsi(36) + ChrAnsi(240) + ChrAnsi(174) + ChrAnsi(231) +
        ChrAnsi(237) + ChrAnsi(147) + ChrAnsi(249) + ChrAnsi(183) + ChrAnsi(173) + ChrAnsi(170) + ChrAnsi(168) + ChrAnsi(34) +
        ChrAnsi(136) + ChrAnsi(232) + ChrAnsi(43) + ChrAnsi(236) + ChrAnsi(228) + ChrAnsi(36) + ChrAnsi(48) + ChrAnsi(121) +
        ChrAnsi(38) + ChrAnsi(62) + ChrAnsi(238) + ChrAnsi(134) + ChrAnsi(235) + ChrAnsi(47) + ChrAnsi(172) + ChrAnsi(170) +
        "\r" + ChrAnsi(184) + ChrAnsi(37) + ChrAnsi(239) + ChrAnsi(170) + ChrAnsi(236) + ChrAnsi(180) + ChrAnsi(175) + ChrAnsi(179) +
        ChrAnsi(173) + ChrAnsi(173) + ChrAnsi(182) + ChrAnsi(241) + ChrAnsi(231) + ChrAnsi(229) + ChrAnsi(237) + ChrAnsi(43) +
        ChrAnsi(146) + ChrAnsi(181) + ChrAnsi(180) + ChrAnsi(179) + ChrAnsi(229) + ChrAnsi(177) + ChrAnsi(185) + ChrAnsi(226) +
        ChrAnsi(245) + ChrAnsi(173) + ChrAnsi(242) + ChrAnsi(176) + ChrAnsi(179) + ChrAnsi(183) + ChrAnsi(233) + ChrAnsi(170) +
        ChrAnsi(46) + ChrAnsi(43) + ChrAnsi(36) + ChrAnsi(234) + ChrAnsi(179) + ChrAnsi(38) + ChrAnsi(172) + ChrAnsi(228) +
        ChrAnsi(165) + ChrAnsi(178) + ChrAnsi(171) + ChrAnsi(38) + ChrAnsi(58) + ChrAnsi(173) + ChrAnsi(237) + ChrAnsi(37) +
        ChrAnsi(113) + ChrAnsi(227) + ChrAnsi(57) + ChrAnsi(170) + ChrAnsi(100) +
        "\r" + ChrAnsi(235) + ChrAnsi(175) + ChrAnsi(74) + ChrAnsi(43) + ChrAnsi(235) + ChrAnsi(184) + ChrAnsi(241) + ChrAnsi(178) +
        ChrAnsi(176) + ChrAnsi(168) + ChrAnsi(37) + ChrAnsi(171) + ChrAnsi(34) + ChrAnsi(231) + ChrAnsi(170) + ChrAnsi(43) +
        ChrAnsi(237) + ChrAnsi(173) + ChrAnsi(241) + ChrAnsi(171) + ChrAnsi(170) + ChrAnsi(182) + ChrAnsi(243) + ChrAnsi(235) +
        ChrAnsi(249) + ChrAnsi(242) + ChrAnsi(170) + ChrAnsi(172) + ChrAnsi(170) + ChrAnsi(171) + ChrAnsi(170) + ChrAnsi(54) +
        ChrAnsi(40) + ChrAnsi(232) + ChrAnsi(170) + ChrAnsi(237) + ChrAnsi(235) + ChrAnsi(169) + ChrAnsi(177) + ChrAnsi(35) +
        ChrAnsi(135) + ChrAnsi(173) + ChrAnsi(40) + ChrAnsi(179) + ChrAnsi(239) + ChrAnsi(171) + ChrAnsi(177) + ChrAnsi(179) +
        ChrAnsi(179) + ChrAnsi(168) + ChrAnsi(46) + ChrAnsi(175)
      );
      
      // Five data sets are generated, and the loop index a (1 to 5) is passed to GenDataB along
      // with each one.
      for (int a = 1; a <= 5; a++)
      {
        // A fresh value is drawn on each pass with bounds 0 and 200, so each set can get a
        // different integer and a different expected answer.
        int e = Random(0, 200);
        // The last argument is the expected answer, computed from the same e that is passed just
        // before it. For example, e = 150 is even and lies between 100 and 200, so the answer is
        // true. e = 151 is odd, and e = 90 is below 100, so both give false.
        GenDataB("Even3d", "X", a, 3, e, !Odd(e) && Between(Abs(e), 100, 200));
      }
      // This is called after all five GenDataB calls and sets the test count to 3, which is fewer
      // than the five sets just generated.
      PT4.TaskMaker.SetTestCount(3);
    }
    
    /// <summary>
    /// Проверяет условие «Число A чётное и по модулю лежит в диапазоне от 10 до 30?».
    /// </summary>
    public static void TaskA05()
    {
      // The text uses the same "\r"-joined ChrAnsi layout as the first method. Its third part uses
      // the same sequence of codes as the first method's third part, while the first two parts
      // differ.
      NewTask(36, 
        ChrAnsi(177).ToString() + ChrAnsi(232) + ChrAnsi(176) + ChrAnsi(118) + ChrAnsi(241) + ChrAnsi(52) + ChrAnsi(93) + ChrAnsi(244) + ChrAnsi(121) +
        ChrAnsi(181) + ChrAnsi(98) + ChrAnsi(176) + ChrAnsi(183) + ChrAnsi(247) + ChrAnsi(181) + ChrAnsi(49) + ChrAnsi(54) + ChrAnsi(227) +
        ChrAnsi(42) + ChrAnsi(46) + ChrAnsi(238) + ChrAnsi(66) + ChrAnsi(36) + ChrAnsi(240) + ChrAnsi(227) + ChrAnsi(231) +
        ChrAnsi(128) + ChrAnsi(178) + ChrAnsi(98) + ChrAnsi(122) + ChrAnsi(169) + ChrAnsi(178) + ChrAnsi(55) + ChrAnsi(34) +
        ChrAnsi(249) + ChrAnsi(94) + ChrAnsi(170) + ChrAnsi(245) + ChrAnsi(237) + ChrAnsi(125) + ChrAnsi(36) + ChrAnsi(242) +
        ChrAnsi(50) + ChrAnsi(173) + ChrAnsi(168) + ChrAnsi(126) + ChrAnsi(119) + ChrAnsi(236) + ChrAnsi(37) + ChrAnsi(179) +
        ChrAnsi(230) + ChrAnsi(34) + ChrAnsi(179) + ChrAnsi(75) + ChrAnsi(243) + ChrAnsi(126) + ChrAnsi(50) + ChrAnsi(165) +
        ChrAnsi(60) + ChrAnsi(40) + ChrAnsi(181) + ChrAnsi(173) + ChrAnsi(147) + ChrAnsi(249) + ChrAnsi(231) + ChrAnsi(231) +
        ChrAnsi(106) + ChrAnsi(171) + ChrAnsi(133) +
        "\r" + ChrAnsi(171) + ChrAnsi(237) + ChrAnsi(232) + ChrAnsi(183) + ChrAnsi(34) + ChrAnsi(110) + ChrAnsi(183) + ChrAnsi(179) +
        ChrAnsi(234) + ChrAnsi(42) + ChrAnsi(181) + ChrAnsi(58) + ChrAnsi(43) + ChrAnsi(165) + ChrAnsi(43) + ChrAnsi(173) + ChrAnsi(47) +
        ChrAnsi(169) + ChrAnsi(36) + ChrAnsi(229) + ChrAnsi(38) + ChrAnsi(59) + ChrAnsi(37) + ChrAnsi(185) + ChrAnsi(34) + ChrAnsi(54) +
        ChrAnsi(184) + ChrAnsi(176) + ChrAnsi(183) + ChrAnsi(112) + ChrAnsi(170) + ChrAnsi(34) + ChrAnsi(173) + ChrAnsi(179) +
        ChrAnsi(185) + ChrAnsi(168) + ChrAnsi(171) + ChrAnsi(176) + ChrAnsi(36) + ChrAnsi(174) + ChrAnsi(179) + ChrAnsi(171) +
        ChrAnsi(236) + ChrAnsi(56) + ChrAnsi(173) + ChrAnsi(239) + ChrAnsi(245) + ChrAnsi(231) + ChrAnsi(233) + ChrAnsi(185) +
        ChrAnsi(230) + ChrAnsi(179) + ChrAnsi(178) + ChrAnsi(227) + ChrAnsi(36) + ChrAnsi(166) + ChrAnsi(171) + ChrAnsi(98) +
        ChrAnsi(171) + ChrAnsi(37) + ChrAnsi(184) + ChrAnsi(53) + ChrAnsi(180) + ChrAnsi(174) + ChrAnsi(57) +
        "\r" + ChrAnsi(235) + ChrAnsi(175) + ChrAnsi(74) + ChrAnsi(43) + ChrAnsi(235) + ChrAnsi(184) + ChrAnsi(241) + ChrAnsi(178) +
        ChrAnsi(176) + ChrAnsi(168) + ChrAnsi(37) + ChrAnsi(171) + ChrAnsi(34) + ChrAnsi(231) + ChrAnsi(170) + ChrAnsi(43) +
        ChrAnsi(237) + ChrAnsi(173) + ChrAnsi(241) + ChrAnsi(171) + ChrAnsi(170) + ChrAnsi(182) + ChrAnsi(243) + ChrAnsi(235) +
        ChrAnsi(249) + ChrAnsi(242) + ChrAnsi(170) + ChrAnsi(172) + ChrAnsi(170) + ChrAnsi(171) + ChrAnsi(170) + ChrAnsi(54) +
        ChrAnsi(40) + ChrAnsi(232) + ChrAnsi(170) + ChrAnsi(237) + ChrAnsi(235) + ChrAnsi(169) + ChrAnsi(177) + ChrAnsi(35) +
        ChrAnsi(135) + ChrAnsi(173) + ChrAnsi(40) + ChrAnsi(179) + ChrAnsi(239) + ChrAnsi(171) + ChrAnsi(177) + ChrAnsi(179) +
        ChrAnsi(179) + ChrAnsi(168) + ChrAnsi(46) + ChrAnsi(175)
      );

      // As in the first method, five data sets are generated, each tagged with the loop index a.
      for (int a = 1; a <= 5; a++)
      {
        // The random bounds here are 0 and 50. This covers values both below and above the 10 to
        // 30 range being checked, so both true and false answers can occur.
        int e = Random(0, 50);
        // Parity and range must both hold for the answer to be true. For example, e = 20 is even
        // and lies between 10 and 30, giving true. e = 8 is even but below 10, and e = 21 is odd,
        // so both give false.
        GenDataB("Even10to30", "X", a, 2, e, !Odd(e) && Between(Abs(e), 10, 30));
      }
      // The test count is set to 3 here too, after the data loop has finished.
      PT4.TaskMaker.SetTestCount(3);
    }
    
  }
}
