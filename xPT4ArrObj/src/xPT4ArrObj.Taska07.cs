/*
 * Builds a task whose statement is assembled from five byte-coded segments joined by carriage
 * returns, and registers it with the task maker. It then picks random class and height ranges from
 * the pupil list and computes an average height for each range. The ranges are redrawn until both
 * averages are non-zero. Finally it outputs the four bounds as data and the two averages as
 * results.
 */
using System;
using System.Text;
using NetPT = xPT4MakerNetX;
using ABCDatabases;
using System.Linq;

namespace xPT4ArrObj
{
public partial class xPT4ArrObj
    {
        public static void Taska07()
        {
            int c1 = 0, c2 = 0, h1 = 0, h2 = 0;
            string text =
                AnsiText(176, 175, 60, 56, 101, 234, 174, 135, 174, 235, 48, 57, 128, 35, 242, 167, 214, 182, 35, 98,
                    76, 169, 237, 183, 174, 169, 126, 128, 134, 245, 39, 43, 177, 35, 79, 76, 42, 177, 165, 101,
                    165, 129, 135, 133, 51, 168, 171, 175, 39, 155, 106, 38, 52, 239, 229, 166, 178, 129, 58, 47,
                    98, 43, 235) + "\r" +

                AnsiText(236, 167, 244, 36, 232, 183, 47, 118, 242, 173, 228, 38, 165, 189, 165, 40, 229, 176, 167, 241,
                    172, 42, 172, 229, 73, 172, 228, 167, 232, 174, 174, 133, 171, 68, 184, 178) + "\r" +

                AnsiText(171, 169, 234, 185, 47, 180, 178, 42, 175, 126, 182, 177, 38, 171, 176, 239, 228, 181, 198, 72,
                    175, 173, 47, 80, 235, 238, 229, 180, 36, 135, 175, 172, 58, 95, 38, 175, 39, 163, 227, 106,
                    231, 183, 106, 35, 52, 96, 180, 231, 177, 197, 228, 171, 135, 233, 104, 108, 185, 235, 232, 52,
                    35, 234, 74, 245, 136, 35, 235, 164, 236, 38, 65, 236, 126, 230, 82, 130, 177, 35, 43, 102) + "\r" +

                AnsiText(171, 169, 234, 176, 49, 182, 178, 42, 175, 126, 182, 177, 38, 182, 176, 239, 228, 181, 54, 72,
                    175, 173, 47, 80, 235, 238, 229, 180, 36, 135, 175, 172, 59, 95, 38, 175, 39, 163, 227, 106,
                    231, 183, 106, 35, 53, 96, 180, 231, 177, 73, 228, 171, 135, 233, 104, 108, 185, 235, 232, 53,
                    35, 234, 74, 245, 136, 35, 235, 164, 236, 38, 65, 236, 126, 230, 82, 130, 177, 35, 43, 102) + "\r" +

                AnsiText(234, 72, 52, 126, 41, 139, 174, 135, 229, 35, 185, 174, 86, 106, 247, 172, 236, 172, 229, 59,
                    238, 42, 238, 176, 174, 35, 172, 55, 35, 161, 163, 231, 233, 98, 47, 228, 39, 237, 228, 134,
                    178, 232, 133, 237, 168, 76, 183);

            NetPT.pt.NewTask(46, topic, text);

            ABCDatabases.Pupil[] Pupils = ABCDatabases.ABCDatabases.GetPupils();
            double avgByClass = 0;
            double avgByHeight= 0;
            // A range that selects no pupils makes DefaultIfEmpty supply a single 0, so its
            // average is 0 and the loop draws all four bounds again. For example, c1 = 9 and c2 =
            // 6 can match no class and forces a retry.
            while (avgByClass == 0 || avgByHeight == 0)
            {
                c1 = NetPT.pt.Random(5, 11);
                c2 = NetPT.pt.Random(5, 11);
                h1 = NetPT.pt.Random(150, 210);
                h2 = NetPT.pt.Random(150, 210);
                // The paired comparisons keep pupils with c1 <= Cls <= c2, both ends inclusive,
                // and the value averaged is their height, not their class.
                avgByClass = Pupils.Where(p => (p.Cls > c1 ||
                                    p.Cls == c1) &&
                                    (p.Cls < c2 ||
                                    p.Cls == c2)).Select(p => p.Height).DefaultIfEmpty().Average();
                // Height is filtered the same way, inclusive at both ends. Bounds drawn with h1
                // above h2 select nobody and are retried.
                avgByHeight = Pupils.Where(p => (p.Height > h1 ||
                                    p.Height == h1) &&
                                    (p.Height < h2 ||
                                    p.Height == h2)).Select(p => p.Height).DefaultIfEmpty().Average();
            }


            NetPT.pt.SetWidth(3);
            NetPT.pt.Data("C_1 = ", c1, "C_2 = ", c2);
            NetPT.pt.Data("H_1 = ", h1, "H_2 = ", h2);
            NetPT.pt.Res("A_1 = ", avgByClass, "A_2 = ", avgByHeight);

            NetPT.pt.SetTestCount(9);
        }

        /// <summary>
        /// Converts each byte with ChrAnsi and appends the characters in argument order. An empty
        /// argument list returns an empty string.
        /// </summary>
        private static string AnsiText(params byte[] codes)
        {
            var sb = new StringBuilder();
            foreach (var code in codes)
                sb.Append(PABCSystem.PABCSystem.ChrAnsi(code));
            return sb.ToString();
        }
    }
}
