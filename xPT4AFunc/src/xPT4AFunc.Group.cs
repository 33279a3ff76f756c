/*
 * Registers the task group and builds one task: its text is assembled from ANSI codes by AnsiText,
 * then five random values from 20 to 70 are each passed to GenDataB with a flag saying whether
 * they are odd and outside 40 to 60, and three tests are set.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Numerics;

using c = PT4.TaskMaker;

using g = PABCSystem;
using j = PABCSystem.PABCSystem;

namespace xPT4AFunc
{
    [PT4ProgramAttribute]
    public partial class xPT4AFunc
    {
        public static void inittaskgroup() => c.NewGroup("Функции", "Functions", "Proofs and algorithms", "TaskA");

        public static void activate(string S) => c.ActivateNET(S);

        /// <summary>
        /// Builds a string with one character per code, so the StringBuilder capacity is the code
        /// count.
        /// </summary>
        private static string AnsiText(params int[] codes)
        {
            StringBuilder text = new StringBuilder(codes.Length);
            foreach (int code in codes)
            {
                // Code 13 becomes '\r' directly; every other code goes through ChrAnsi.
                text.Append(code == 13 ? '\r' : g.PABCSystem.ChrAnsi(code));
            }
            return text.ToString();
        }

        public static void TaskA08()
        {
            NewTask(36, AnsiText(
                245, 178, 244, 51, 131, 170, 85, 126, 231, 167, 232, 55, 59, 164, 167, 122, 236, 34, 244, 240,
                175, 86, 232, 36, 120, 124, 181, 243, 179, 93, 138, 249, 99, 45, 229, 249, 43, 147, 172, 236,
                35, 60, 51, 239, 103, 38, 170, 232, 231, 38, 62, 180, 170, 122, 175, 186, 228, 237, 170, 105,
                171, 55, 113, 97, 181, 182, 183, 133, 36, 237, 131, 13,
                180, 236, 59, 177, 176, 179, 175, 56, 176, 236, 178, 235, 177, 35, 172, 171, 168, 177, 55, 236,
                179, 173, 183, 184, 180, 228, 171, 37, 43, 38, 35, 166, 242, 37, 183, 166, 38, 185, 182, 173,
                178, 106, 175, 171, 165, 36, 36, 165, 166, 237, 178, 43, 174, 180, 236, 38, 218, 59, 37, 179,
                38, 35, 96, 239, 175, 184, 104, 174, 62, 172, 13,
                229, 50, 168, 231, 171, 37, 250, 170, 171, 185, 175, 172, 236, 236, 34, 179, 230, 167, 176, 176,
                176, 179, 168, 230, 177, 35, 38, 184, 165, 179, 34, 178, 241, 179, 177, 170, 243, 170, 183, 171,
                170, 176, 169, 250, 166, 170, 36, 233, 133, 38, 238, 49, 237, 240, 240, 246, 186, 38, 241, 179));

            // Example: 45 is odd but lies between 40 and 60, so its flag is false; 65 gives true;
            // 30 is even and gives false.
            for (int i = 1; i <= 5; i++) {
                int rnd = g.PABCSystem.Random(20, 70);
                GenDataB("OddNot40to60", "X", i, 2, rnd, g.PABCSystem.Odd(rnd) && !j.Between(g.PABCSystem.Abs(rnd), 40, 60));
            }

            c.SetTestCount(3);
        }
    }
}
