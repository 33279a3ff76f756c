/*
 * Builds one generated array task: the task text is assembled from tables of character codes, then
 * a random length, first term and step are drawn and shown as input data. The expected result is
 * the array that ArrGen builds from the progression's Element method. The progression's fields are
 * set before ArrGen is called, and Element is passed to it as a delegate.
 */
using System.Linq;
using PT4MakerNetX = xPT4MakerNetX;

namespace PT4ArrGen
{
    using PABCSystem = PABCSystem.PABCSystem;
    public partial class PT4ArrGen
    {
        public static void Taska10()
        {
            // Starts with no values set; a0 and d are assigned from random numbers further down.
            var progression = new ArithmeticProgression();
            // Each inner array holds the codes for one line of the task text.
            var taskLines = new[]
            {
                new[]
                {
                    174, 39, 236, 171, 38, 227, 132, 175, 236, 54, 232, 177, 126, 35, 79, 166, 167, 179, 35, 165,
                    172, 164, 178, 131, 168, 213, 81, 38, 235, 135, 167, 49, 126, 246, 39, 105, 235, 170, 175, 183,
                    52, 241, 183, 36, 134, 175, 84, 236, 155, 132, 35, 238, 68, 179, 234, 234, 166, 171, 234, 135,
                    166, 133, 240, 41, 165, 177, 43, 175
                },
                new[]
                {
                    177, 235, 234, 76, 51, 48, 135, 71, 230, 177, 177, 178, 248, 229, 41, 126, 74, 50, 98, 228,
                    176, 70, 39, 55, 227, 177, 39, 135, 95, 41, 99, 42, 174, 163, 69, 170, 237, 248, 47, 51,
                    61, 136, 175, 171, 163, 182, 179, 42, 186, 51, 126, 53, 71, 47, 233, 164, 178, 247, 228, 235,
                    228, 54, 136, 126, 129, 69, 175, 234, 168, 229, 175, 245, 135, 55, 129, 99, 133, 169, 171, 41,
                    228, 167, 182, 169, 134, 129, 135, 75, 126, 173, 244, 175
                },
                new[]
                {
                    177, 133, 56, 237, 49, 244, 36, 133, 230, 139, 237, 64, 131, 183, 164, 35, 133, 76, 142, 232,
                    43, 129, 71, 172, 172, 243, 238, 134, 176, 185, 246, 79, 132, 175, 174, 236, 169, 98, 230, 185,
                    233, 105, 53, 168, 228, 178, 175, 54, 174, 221, 163, 131, 135, 175, 234, 166, 236, 136, 234, 174,
                    165, 68, 82, 247, 171, 177, 235, 47, 68, 242, 178, 132, 126, 38, 182, 39, 171, 129, 43, 177
                }
            };
            // ChrAnsi turns each code into one character, each row becomes one string, and the
            // rows are joined with "\r", so the three rows give a text with two separators.
            var taskText = string.Join("\r", taskLines.Select(codes => new string(codes.Select(code => PABCSystem.ChrAnsi(code)).ToArray())));
            PT4MakerNetX.pt.NewTask(46, taskText);
            // N is the length of the expected array and is also shown to the learner.
            var N = PT4MakerNetX.pt.Random(5, 15);
            progression.a0 = PT4MakerNetX.pt.Random(11, 50);
            progression.d = PT4MakerNetX.pt.Random(2, 7);
            // The learner is shown the same N, progression.a0 and progression.d that the expected array is built
            // from.
            PT4MakerNetX.pt.Data("N = ", N, "A_0 = ", progression.a0, "D = ", progression.d);
            // The expected array is generated only after progression.a0 and progression.d are set, so it uses this
            // run's random values.
            PT4MakerNetX.pt.Res(PABCSystem.ArrGen<int>(N, progression.Element));
            // Runs last, after the input data and the expected result are set for this task.
            PT4MakerNetX.pt.SetTestCount(5);
        }
    }
}
