/*
 * Sets up one task: it registers the task text with NewTask, then generates three data sets, each
 * a random length L and its value L * 0.9144, which is the number of meters in one yard. Finally
 * it sets the test count to 3.
 */
using System;
using System.Windows.Forms;

namespace xPT4AFunc
{
  using PABCSystem = PABCSystem.PABCSystem;

  public partial class xPT4AFunc
  {
    #region - TASKS -

    public static void TaskA16()
    {
      NewTask(36
        , "\xE5" + "\xB3" + "\xAE" + "\xED" + "*" + "n" + "\xE8" + "\xB5" + "\xF4" + "\xB2" + "\xFA" + "\xC2" + "\xAD" + "w" + "\xA8" + "Z" + "0" + "i" + "_" + "u" + "x" + "\x86" + "v" + "4" + "y" + "\xB5" + "l" + "\xAD" + "_" + "\xAE" + "\xF9" + "\xE5" + "\xB5" + "\xF4" + "\xE7" + "\xF1" + "\xF0" + "$" + "\xE7" + "\xE5" + "\x93" + "\xF3" + "\xB7" + "\xAB" + "\xAA" + "\xAD" + "\"" + "\xAF" + "\xE8" + "#" + "\xEC" + "\xED" + "$" + "\xB4" + "d" + "\xE5" + "~" + "\"" + "X" + "\x87" + "k" + "0" + "\r"
        + "\xAD" + "\xEC" + "\xF5" + "\xE5" + "\xE6" + "\xAF" + "\xB3" + "\xB2" + "\x83" + "\xE4" + "\xAA" + "\xF0" + "\xEB" + "\xED" + "\xA9" + "+" + "+" + "\"" + "\xF4" + "A" + "\x86" + "\xB1" + "\xB3" + "\xB1" + "\xA4" + "\xA8" + "\xF1" + "\xA4" + "d" + "\xB3" + "r" + "+" + "+" + "\xE5" + "\"" + "\xAD" + "\xF7" + "-" + "\xB8" + "\xE7" + "\xE3" + "\xAB" + "\xAA" + "\xB3" + "\xB0" + "\xE7" + "\x88" + "\xF2" + "\xA5" + "/" + "\xAA" + "\xAF" + "#" + "\xB5" + "8" + "^" + "\xE4" + "g" + "\xB0" + "\xF0" + "\xB3" + "\xAD" + "\xAE" + "\xA9" + "\xB0" + "\xAD" + "\x83" + "\xB3" + "\xA9" + "\xA6" + "4" + "\r"
        + "S" + "\xAD" + "\xF1" + "(" + "\xB6" + "\xB0" + "\x83" + "\xB4" + "\xE3" + "\xB2" + ">" + "\x7F" + "\xB6" + "\\" + "\xB7" + "\xB2" + "&" + "#" + "\xEA" + ":" + "\xF7" + "R" + "]" + "\xEC" + "t" + "\xE8" + "g" + "*" + "\xEA" + "9" + "\"" + "2" + "=" + "\"" + "<" + "x" + "\xB7" + "y" + "\xB9" + "c" + "\x82" + "\xF2" + "3" + "\xAB" + "\x97" + ":" + "\xE6" + "@" + "x" + "\xB9" + "i" + "\xA7" + "+" + "\xF5" + "\xF3" + "7" + "\xE8" + "\xB4" + "H" + "\xB2" + "\xAD" + "z" + "\xE6" + "o" + "\xB0" + "\xAE" + "\xA9" + "\xB7" + "\xB4" + "\r"
        + "\xAA" + "&" + "\xB0" + "\xA7" + "+" + "\xB0" + "\xB1" + "\xA8" + "\xDA" + "\xB3" + "%" + "\xB2" + "#" + "\xAC" + "\xE5" + "\xAA" + "\xB4" + "\xB8" + "\xED" + "\xE5" + "\xAD" + "\xAA" + "\xB2" + "\xED" + "\xEB" + "\xB4" + "\xF1" + "\xAB" + "\xAF" + "\xAB" + "\xAB" + "\xE5" + "+" + "\xAD" + "\xB1" + "\xE4" + "\xE4" + "\xB6" + "%" + "&" + "4" + "\xF9" + "\xA5" + "\xAE" + "\xD6" + "\xED" + "\xED" + "\xEB" + "\xB0"
        );



      // g numbers the current data set starting at 1, and m is the last value g reaches, so the
      // body runs for g = 1, 2, 3.
      var g = 1;
      var m = 3;

      double L;

      for (;; )    // repeat 3 times
      {
        // A new L is drawn on each pass with the bounds 10.0 and 80.0, so every data set gets its
        // own length.
        L = PABCSystem.Random(10.0, 80.0);

        // The paired value is the length in meters; for example, L = 50 gives 50 * 0.9144 = 45.72.
        // g is passed along to identify the data set.
        GenDataF1("YardsToMeters", "Y", g, 5, 5, L, L * 0.9144);

        // The check comes before the increment, so the pass with g = 3 runs and then exits, giving
        // exactly m passes.
        if (g >= m) break;
        g++;
      }


      // Three tests, the same as the number of loop passes.
      PT4.TaskMaker.SetTestCount(3);
    } // TaskA16




    #endregion
  } // xPT4AFunc
} // ns xPT4AFunc
