/*
 * Registers two array exercises with the taskbook maker. Each method calls NewTask with a task
 * text built by Text, draws random inputs, passes them to Data for display, and passes the array
 * built by ArrGen to Res as the expected answer. Text turns byte codes into a string through
 * ChrAnsi. Within each task the calls run in the order NewTask, Data, Res, SetTestCount, and the
 * values given to Data are exactly the ones used to build the result.
 */
using System;
using System.Linq;
using System.Text;
using xPT4MakerNetX;
using static System.Math;
using PABCSystem;

namespace PT4ArrGen
{
    public partial class PT4ArrGen
    {
        /// <summary>
        /// Each byte is turned into one character through ChrAnsi, and the characters are appended
        /// in the order the bytes are given.
        /// </summary>
        private static string Text(params byte[] codes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte code in codes)
                sb.Append(PABCSystem.PABCSystem.ChrAnsi(code));
            return sb.ToString();
        }

        public static void Taska11a()
        {
            ProgressionStep step = new ProgressionStep();
            // The three Text pieces are joined with carriage returns into a single task text.
            xPT4MakerNetX.pt.NewTask(46,
                Text(174, 39, 236, 171, 38, 227, 132, 175, 236, 54, 232, 177, 126, 35, 79, 166, 167, 179, 35, 165,
                     172, 164, 178, 131, 168, 213, 81, 38, 235, 135, 167, 49, 126, 246, 39, 105, 235, 170, 175, 183,
                     52, 241, 183, 36, 134, 175, 84, 236, 155, 132, 35, 238, 68, 179, 234, 234, 166, 171, 234, 135,
                     166, 133, 240, 41, 165, 177, 43, 175)
                + "\r"
                + Text(177, 179, 234, 76, 126, 71, 134, 169, 175, 167, 228, 41, 177, 169, 133, 46, 132, 98, 228, 237,
                     198, 39, 55, 168, 177, 39, 58, 104, 54, 228, 233, 228, 247, 178, 167, 233, 47, 101, 61, 52,
                     175, 171, 163, 182, 179, 42, 186, 51, 128, 53, 127, 248, 237, 170, 181, 163, 174, 42, 99, 74,
                     129, 71, 69, 175, 234, 168, 229, 175, 245, 135, 134, 98, 128, 41, 229, 248, 178, 177, 177, 230,
                     71, 42, 56, 51, 126, 173, 244, 175)
                + "\r"
                + Text(229, 167, 41, 36, 232, 173, 47, 134, 242, 176, 171, 166, 174, 125, 229, 40, 240, 176, 172, 235,
                     229, 182, 172, 36, 73, 181, 228, 240, 175, 165, 182, 133, 241, 56, 185, 178)
            );
            int n = xPT4MakerNetX.pt.Random(5, 10);
            int a0 = xPT4MakerNetX.pt.Random(11, 50);
            step.d = xPT4MakerNetX.pt.Random(2, 7);
            xPT4MakerNetX.pt.Data("N = ", 
                n, 
                "A_0 = ",
                a0,
                "D = ",
                step.d
            );
            // ArrGen yields n elements. The first is a0, and each later one comes from applying Next
            // to the previous element.
            xPT4MakerNetX.pt.Res(PABCSystem.PABCSystem.ArrGen(n, a0, new Func<int, int>(step.Next)));
            xPT4MakerNetX.pt.SetTestCount(5);
        }
        public static void Taska12()
        {
            xPT4MakerNetX.pt.NewTask(46,
                Text(174, 235, 178, 127, 42, 81, 168, 113, 81, 230, 177, 183, 184, 132, 35, 238, 126, 243, 42, 166,
                     184, 166, 135, 234, 148, 231, 81, 183, 135, 39, 246, 126, 171, 167, 174, 166, 42, 236, 175, 41,
                     229, 166, 35, 235, 166, 167, 179, 35, 228, 128, 169, 50, 241, 183, 36, 181, 227, 227, 163, 179,
                     175)
                + "\r"
                + Text(171, 39, 56, 133, 170, 228, 171, 47, 132, 86, 86, 39, 43, 128, 49, 134, 164, 247, 178, 79,
                     101, 47, 35, 182, 179, 133, 137, 38, 126, 165, 163, 51, 54, 102, 82, 168, 229, 95, 132, 49,
                     135, 178, 177, 41, 78, 126, 55, 175)
                + "\r"
                + Text(168, 179, 175, 236, 180, 168, 182, 178, 242, 183, 239, 246, 165, 168, 182, 142, 232, 43, 177, 240,
                     167, 178, 236, 244, 163, 157, 227, 38, 245, 56, 233, 49, 227, 185, 233, 42, 179, 35, 175, 41,
                     232, 246, 185, 231, 236, 176, 166, 43, 140, 172, 174, 165, 230, 232, 173, 235, 177, 227, 233, 139,
                     176, 237, 176, 177, 229, 165, 237, 177)
            );
            int n = xPT4MakerNetX.pt.Random(5, 15); int k = xPT4MakerNetX.pt.Random(11, 99);
            // When the draw from 1 to 2 gives 1, K is negated. K is therefore either the value
            // from the 11..99 draw or its negative.
            if (xPT4MakerNetX.xPT4MakerNetX.Random(1, 2) == 1) k = -k;
            xPT4MakerNetX.pt.Data("N = ", n, "K = ", k);
            // With Negate, each element is the negation of the previous one, so for N = 5 and K = -20
            // the expected array is -20, 20, -20, 20, -20.
            xPT4MakerNetX.pt.Res(PABCSystem.PABCSystem.ArrGen(n, k, new Func<int, int>(Negate)));
            xPT4MakerNetX.pt.SetTestCount(5);
        }
        /// <summary>
        /// Returns the negation of its argument and serves as the step function that Taska12 hands
        /// to ArrGen.
        /// </summary>
        public static int Negate(int a) {
            int k = a;
            return -k;
        }
    }
}
