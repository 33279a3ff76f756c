/*
 * Two task builders each register a task with text built from byte codes by AnsiText and then
 * generate three rounds of data through GenDataF2. TaskA18 draws a pair of doubles and passes them
 * with 2·(a+b) and a·b. TaskA19 draws a two-digit integer and passes it with its tens and units
 * digits. Both set the test count to 3 last.
 */
using System;
using System.Numerics;
using PABCSystem;
using System.Text;
using System.Media;
using System.Windows.Forms;
namespace xPT4AFunc
{
    public partial class xPT4AFunc
    {
        /// <summary>
        /// Maps each byte to a character through ChrAnsi, in order, into a builder presized to the
        /// byte count. An empty array yields an empty string.
        /// </summary>
        private static string AnsiText(params byte[] codes)
        {
            var sb = new StringBuilder(codes.Length);
            foreach (byte code in codes)
                sb.Append(PABCSystem.PABCSystem.ChrAnsi(code));
            return sb.ToString();
        }

        public static void TaskA18()
        {
            // The three byte-coded parts are joined with "\r" into one multi-line text for
            // NewTask.
            NewTask(36,
AnsiText(131, 229, 91, 176, 218, 244, 166, 170, 131, 43, 127, 167, 181, 179, 232, 231, 178, 128, 136, 232, 34, 235, 38, 178, 177, 134, 176, 127, 179, 37, 166, 104, 166, 104, 244, 131, 183, 43, 173, 50, 239, 249, 240, 178, 240, 180, 47, 129, 184, 232, 236, 40, 181, 238, 50, 54, 35, 237, 175, 231, 36, 178, 89, 165, 54, 147, 76, 168, 124, 181, 88, 248, 175, 231, 68, 166, 69, 176, 236, 178, 184, 234, 250, 74) + "\r" +
AnsiText(38, 165, 171, 241, 49, 156, 45, 175, 174, 170, 179, 43, 40, 170, 176, 231, 246, 174, 171, 51, 176, 36, 226, 43, 181, 173, 163, 239, 177, 172, 166, 34, 185, 172, 175, 180, 242, 34, 172, 36, 167, 236, 175, 42, 168, 43, 177, 230, 230, 179, 171, 171, 234, 171, 235, 164, 241, 246, 169, 232, 227, 184, 142, 247, 181, 173, 176, 173, 176, 168, 244, 178, 43, 180) + "\r" +
AnsiText(230, 176, 172, 247, 229, 169, 174, 168, 180, 184, 178, 185, 232, 35, 36, 178, 177, 166, 175, 173, 184, 168, 234, 234, 231, 228, 183, 176, 244, 166, 227, 164, 180, 230, 43, 34, 230, 249, 244, 182, 183, 58, 174, 232, 35, 172, 166, 168, 230, 184, 176, 184, 167, 174, 178, 174, 138, 185, 234, 186, 174, 178, 239, 179, 49, 43, 174, 38, 180, 40)
            );
            // The guard and the break at i == last make the body run exactly three times, for i =
            // 1, 2 and 3.
            int i = 1, last = 3;
            if(!(i > last))
            {
                while(true)
                {
                    var t1 = Random2x(10, 80);
                    double a = t1.Item1, b = t1.Item2;
                    // The two computed values are 2·(a+b) and a·b. For example, a = 3 and b = 5
                    // give 16 and 15.
                    GenDataF2("RectPS", "A", "B", i, a, b, 2.0 * (a + b), a * b);
                    if(!(i < last))
                        break;
                    i++;
                }
            }
            PT4.TaskMaker.SetTestCount(3);
        }

        public static void TaskA19()
        {
            NewTask(36,
AnsiText(179, 44, 228, 169, 231, 38, 36, 175, 244, 108, 230, 240, 168, 180, 128, 178, 179, 178, 121, 163, 170, 181, 129, 236, 233, 243, 127, 34, 231, 170, 46, 173, 164, 237, 171, 108, 238, 241, 249, 133, 232, 185, 162, 61, 184, 147, 242, 125, 173, 184, 222, 171, 122, 175, 42, 74, 179, 34, 43, 177, 94, 168, 183, 174, 59, 239, 179, 181, 99, 178, 38, 241, 113, 237, 170, 233, 40) + "\r" +
AnsiText(37, 237, 66, 179, 240, 183, 34, 43, 229, 238, 170, 43, 226, 174, 178, 171, 235, 185, 175, 173, 179, 171, 171, 242, 176, 175, 232, 232, 181, 35, 37, 243, 170, 151, 184, 179, 36, 169, 171, 241, 170, 181, 232, 38, 236, 38, 178, 50, 168, 231, 122, 173) + "\r" +
AnsiText(172, 170, 179, 37, 35, 54, 179, 175, 173, 175, 241, 82, 169, 38, 183, 171, 50, 235, 184, 236, 235, 239, 175, 182, 183, 166, 250, 231, 235, 232, 231, 238, 168, 169, 35, 169, 239)
            );
            int i = 1, last = 3;
            if(!(i > last))
            {
                while(true)
                {
                    int x = PABCSystem.PABCSystem.Random(10, 99);
                    // Integer division and remainder split x into its digits. For example, x = 47
                    // gives 47 / 10 = 4 and 47 % 10 = 7.
                    GenDataF2("Digits12", "X", i, x, x / 10, x % 10);
                    if(!(i < last))
                        break;
                    i++;
                }
            }
            PT4.TaskMaker.SetTestCount(3);
        }
    }
} // Namespace xPT4AFunc
