/*
 * Registers a task whose text is built from a byte table, then generates three test cases of three
 * integers each. A random choice may force some of the integers to be equal. Each triple is
 * recorded together with whether at least two of its values coincide, and the loop count matches
 * the test count set at the end.
 */
using System;

namespace xPT4AFunc
{
    public partial class xPT4AFunc
    {
        public static void TaskA10()
        {
            // Each byte is mapped through ChrAnsi to one character, and the resulting string is
            // passed to NewTask together with 36.
            NewTask(36, new string(Array.ConvertAll(new byte[]
            {
                180, 75, 234, 43, 76, 36, 240, 169, 181, 246, 71, 55, 236, 236, 241, 170, 231, 46, 35, 178,
                89, 40, 183, 250, 36, 237, 78, 46, 126, 230, 171, 231, 98, 38, 133, 162, 249, 36, 179, 173,
                127, 182, 167, 122, 174, 231, 163, 178, 244, 38, 126, 43, 232, 170, 34, 55, 129, 129, 171, 74,
                236, 147, 240, 116, 168, 50, 133, 167, 237, 35, 181, 232, 133, 13,
                179, 49, 43, 235, 40, 173, 173, 184, 128, 231, 169, 134, 176, 175, 183, 71, 184, 169, 72, 231,
                43, 36, 146, 172, 171, 135, 177, 236, 227, 127, 178, 174, 55, 230, 175, 177, 43, 171, 36, 36,
                177, 182, 230, 181, 50, 246, 125, 36, 239, 236, 171, 35, 183, 73, 173, 231, 168, 236, 173, 168,
                128, 42, 154, 176, 176, 40, 171, 37, 108, 35, 52, 236, 103, 232, 13,
                242, 170, 232, 40, 37, 171, 171, 171, 58, 235, 243, 234, 178, 35, 177, 171, 170, 106, 43, 172,
                175, 171, 177, 170, 237, 43, 230, 177, 242, 167, 235, 48, 237, 234, 169, 184, 226, 249, 235, 179,
                238, 173, 176, 34, 180, 179, 170, 232, 175, 231, 40, 40, 135, 174, 168, 185, 170, 175
            }, code => PABCSystem.PABCSystem.ChrAnsi(code))));
            for (int test = 1; test <= 3; test++)
            {
                int a = 0, b = 0, c = 0;
                var abc = PABCSystem.PABCSystem.Random3(10, 30);
                a = abc.Item1; b = abc.Item2; c = abc.Item3;
                // Cases 0 to 3 copy one value onto another to force a repeat. Any other choice
                // keeps the triple as Random3 drew it, so a test may have no forced pair.
                int choice = PABCSystem.PABCSystem.Random(0, 7);
                switch (choice)
                {
                    case 0:
                    {
                        a = b;
                        break;
                    }
                    case 1:
                    {
                        a = c;
                        break;
                    }
                    case 2:
                    {
                        b = c;
                        break;
                    }
                    case 3:
                    {
                        // Setting both b and c to a makes all three equal, so the expected answer
                        // is true.
                        b = a; c = a;
                        break;
                    } 
                }
                // The last argument is the expected answer: for example, a=12, b=12, c=20 gives
                // true through a == b, while three different values give false.
                GenDataB3("EqTwo", "A", "B", "C", test, 2, a, b, c, a == b || b == c || a == c);
            }
            // This count matches the loop bound of three generated cases.
            PT4.TaskMaker.SetTestCount(3);
        }
    }
}
