/*
 * Builds one instance of a two-question task over the pupil list from ABCDatabases.GetPupils. It
 * first picks random yes/no targets for both questions, then keeps drawing class numbers and
 * heights into a shared ClassHeightQuestions object until two LINQ queries give exactly those
 * targets. The final values are written as the task's data and the two query results as its
 * answers. The task description is assembled from a table of character codes.
 */
using System.Linq;
using xPT4MakerNetX;
using ABCDatabases;
namespace xPT4ArrObj
{
public partial class xPT4ArrObj
{

    /// <summary>
    /// Each row becomes one line of the description, and each number in it is one character code.
    /// </summary>
    static readonly int[][] descriptionCodes = new int[][]
    {
        new int[] { 176, 175, 60, 56, 101, 234, 174, 135, 174, 235, 48, 57, 128, 35, 242, 167, 214, 182, 35, 98, 76, 169, 237, 183, 174, 169, 126, 128, 134, 245, 39, 43, 177, 35, 79, 76, 42, 177, 165, 101, 165, 129, 135, 133, 51, 168, 171, 175, 39, 155, 106, 38, 52, 239, 229, 166, 178, 129, 58, 47, 98, 43, 235 },
        new int[] { 163, 44, 41, 42, 172, 166, 46, 61, 35, 229, 231, 47, 184, 174, 240, 169, 39, 177, 176, 167, 74, 46, 38, 145, 171, 67, 39, 175, 233, 158, 75, 42, 176, 53, 178, 70, 236, 236 },
        new int[] { 229, 236, 235, 84, 228, 236, 77, 237, 35, 77, 174, 180, 172, 178, 81, 134, 234, 181, 173, 35, 168, 99, 175, 136, 168, 36, 102, 166, 238, 240, 52, 180, 102, 229, 170, 175, 246, 130, 230, 230, 173, 175, 236, 43, 228, 128, 42, 38, 173, 174, 178, 230, 83, 177, 104, 95, 59, 39, 174, 227, 43, 48, 78, 116, 163, 177, 51, 177, 35, 41, 36, 42, 54, 178, 179, 229, 101, 112, 52, 171, 184, 183 },
        new int[] { 229, 238, 77, 243, 234, 77, 235, 235, 174, 137, 35, 180, 234, 127, 75, 185, 172, 99, 168, 35, 168, 167, 102, 43, 174, 129, 175, 180, 53, 240, 230, 129, 246, 175, 175, 236, 102, 175, 173, 230, 173, 39, 42, 128, 234, 36, 83, 230, 178, 234, 174, 38, 60, 95, 98, 184, 198, 48, 43, 35, 35, 180, 69, 168, 169, 109, 54, 42, 36, 177, 53, 111, 102, 229, 173, 173, 183 },
        new int[] { 168, 181, 173, 176, 171, 174, 239, 42, 171, 230, 169, 168, 173, 102, 180, 174, 35, 237, 39, 142, 235, 234, 95, 172, 180, 38, 176, 221, 168, 170, 236, 164, 55, 234, 179, 245, 39, 171, 35, 228, 232, 42, 122, 168, 183, 164, 180, 184, 173, 41, 168, 113, 183, 232, 169, 165, 234, 167, 172, 185, 174, 41, 172, 185, 232, 133, 171, 165, 180, 178, 39, 35, 165, 181, 235 }
    };

    static string BuildDescription()
    {
        // Builds the description by turning every code through PABCSystem.ChrAnsi and putting a
        // carriage return between rows.
        var text = new System.Text.StringBuilder();
        for (int i = 0; i < descriptionCodes.Length; i++)
        {
            // The separator goes before every row except the first, so five rows give four '\r'
            // characters and no trailing one.
            if (i > 0)
                text.Append('\r');
            foreach (int code in descriptionCodes[i])
                text.Append(PABCSystem.PABCSystem.ChrAnsi(code));
        }
        return text.ToString();
    }

        /// <summary>
        /// Точка входа в xPT4 задачу xPT4ArrObj
        /// </summary>
        public static void Taska06()
        {
        // The four filters of state read c1, c2, h1 and h2 from it, so those fields must be set
        // before each query.
        ClassHeightQuestions state = new ClassHeightQuestions();
// Starts the task and passes the text produced by BuildDescription as its description.
xPT4MakerNetX.pt.NewTask(
46, topic
, BuildDescription());
// Each answer starts as the opposite of its target, so the while condition holds on the first
// check and at least one set of values is always drawn.
ABCDatabases.Pupil[] pupils=ABCDatabases.ABCDatabases.GetPupils();bool target1=xPT4MakerNetX.xPT4MakerNetX.Random(0,1) == 0;bool target2=xPT4MakerNetX.xPT4MakerNetX.Random(0,1) == 0;bool answer1=!target1;bool answer2=!target2;

        // Ends only when the Any query equals target1 and the All query equals target2 on the same
        // draw.
        while ((answer1 != target1 || answer2 != target2))
        {
            // All four values are redrawn on each pass, so both class numbers may come out equal.
            state.c1 = xPT4MakerNetX.pt.Random(5, 11);
            state.c2 = xPT4MakerNetX.pt.Random(5, 11);
            state.h1 = xPT4MakerNetX.pt.Random(150, 210);
            state.h2 = xPT4MakerNetX.pt.Random(150, 210);
            // Any is false when InFirstClass selects no pupils.
            answer1 = pupils.Where(state.InFirstClass).Any(state.TallerThanH1);
            // All is true when InSecondClass selects no pupils, so an empty selection still
            // counts as a yes.
            answer2 = pupils.Where(state.InSecondClass).All(state.ShorterThanH2);
        }
        xPT4MakerNetX.pt.SetWidth(2);
        // Outputs the values from the last pass, which are the values that produced the final
        // answers.
        xPT4MakerNetX.pt.Data($"C_1 = ", state.c1, $"C_2 = ", state.c2);
        xPT4MakerNetX.pt.Data($"H_1 = ", state.h1, $"H_2 = ", state.h2);
        // After the loop, these answers are equal to target1 and target2.
        xPT4MakerNetX.pt.Res($"Ответ на вопрос 1: ", answer1, $"Ответ на вопрос 2: ", answer2);
        xPT4MakerNetX.pt.SetTestCount(9);
        }
}
}
