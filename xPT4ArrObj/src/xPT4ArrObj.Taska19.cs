/*
 * Builds one exercise: the task text is assembled from a byte table, and two random bounds are
 * kept in a Taska19Range and shown as data. Pupils are grouped by ТипПола, with range.CountGroup
 * making one tuple per group, then sorted by gender key and reported under two fixed labels. Small
 * helpers read a pupil's height, Пол or attribute string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace xPT4ArrObj
{
    public partial class xPT4ArrObj
    {

        /// <summary>
        /// Turned into the task text by BuildTaska19Text, code by code in order, so any change here
        /// changes that text.
        /// </summary>
        private static readonly byte[] Taska19TextCodes =
        {
            176, 175, 105, 106, 104, 129, 178, 166, 229, 239, 52, 132, 79, 75, 35, 242, 167, 230, 182, 35,
            44, 82, 129, 165, 113, 165, 177, 178, 112, 129, 43, 245, 39, 43, 177, 35, 130, 52, 43, 169,
            174, 183, 237, 169, 132, 126, 102, 39, 168, 171, 175, 39, 82, 136, 59, 54, 235, 174, 135, 174,
            234, 131, 135, 52, 98, 43, 235, 13,
            230, 234, 185, 43, 171, 163, 41, 169, 234, 236, 179, 172, 229, 173, 246, 249, 177, 178, 177, 178,
            173, 236, 54, 166, 163, 41, 228, 181, 184, 36, 170, 177, 35, 185, 42, 167, 238, 176, 167, 39,
            183, 239, 38, 174, 41, 148, 237, 42, 178, 236, 234, 174, 179, 102, 170, 247, 177, 177, 172, 172,
            172, 177, 171, 197, 165, 180, 174, 240, 169, 227, 173, 173, 178, 13,
            168, 56, 172, 242, 128, 173, 230, 176, 175, 127, 174, 174, 236, 62, 181, 43, 128, 175, 178, 60,
            38, 227, 185, 35, 174, 178, 238, 35, 229, 237, 242, 133, 43, 49, 234, 76, 239, 235, 172, 181,
            241, 237, 42, 179, 35, 177, 230, 102, 183, 38, 98, 180, 227, 172, 42, 174, 174, 75, 177, 184, 13,
            168, 132, 237, 185, 173, 244, 36, 241, 172, 174, 149, 176, 180, 237, 167, 229, 165, 228, 175, 172,
            185, 47, 171, 239, 241, 232, 36, 234, 227, 178, 181, 175, 128, 177, 176, 167, 184, 184, 228, 41,
            235, 105, 38, 133, 180, 78, 38, 173, 181, 232, 126, 171, 242, 182, 134, 168, 178, 170, 183, 168,
            176, 61, 174, 38, 180, 164, 35, 164, 176, 178, 13,
            171, 39, 173, 180, 128, 180, 163, 237, 237, 178, 173, 137, 185, 39, 150, 242, 35, 234, 127, 180,
            177, 169, 174, 178, 184, 105, 39, 171, 228, 176, 181, 175, 131, 64, 145, 229, 174, 181, 173, 78,
            95, 229, 169, 180, 171, 35, 132, 36, 171, 184, 178, 55, 165, 43, 182
        };

        private static string BuildTaska19Text()
        {
            var text = new StringBuilder();
            // Each byte is converted by ChrAnsi and appended in array order.
            foreach (var code in Taska19TextCodes)
                text.Append(PABCSystem.PABCSystem.ChrAnsi(code));
            return text.ToString();
        }

        public static int HeightOf(ABCDatabases.Pupil a)
        {
            var p = a;
            return p.Height;
        }

        public static string AttributesOf(ABCDatabases.Pupil a)
        {
            var str = "";
            var p = a;
            str = ABCDatabases.ABCDatabases.PrintAttributeString(p);
            return str;
        }

        /// <summary>
        /// Returns the same value as HeightOf.
        /// </summary>
        public static int HeightOfPupil(ABCDatabases.Pupil a)
        {
            var p = a;
            return p.Height;
        }

        /// <summary>
        /// Gives the same string as AttributesOf.
        /// </summary>
        public static string AttributesOfPupil(ABCDatabases.Pupil a)
        {
            var str = "";
            var p = a;
            str = ABCDatabases.ABCDatabases.PrintAttributeString(p);
            return str;
        }

        public static string[] MakePair(string a, string b)
        {
            return PABCSystem.PABCSystem.Arr(new[] { a, b });
        }

        /// <summary>
        /// Returns the array itself, not a copy, so later changes to the array show through the
        /// sequence.
        /// </summary>
        public static IEnumerable<string> AsSequence(string[] a)
        {
            return a;
        }

        public static void Taska19()
        {
            var range = new Taska19Range();
            xPT4MakerNetX.pt.NewTask(46, topic, BuildTaska19Text());
            range.h1 = xPT4MakerNetX.pt.Random(150, 180);
            // h1 is passed as the lower argument when h2 is drawn.
            range.h2 = xPT4MakerNetX.pt.Random(range.h1, 210);
            var pupils = ABCDatabases.ABCDatabases.GetPupils();
            xPT4MakerNetX.pt.Data("H_1 = ", range.h1, "H_2 = ", range.h2);
            // GroupBy keys each pupil by GenderOf and calls range.CountGroup with each key and its
            // pupils, giving one tuple per gender present; OrderBy then sorts the tuples by their
            // ТипПола value.
            var result = pupils
                .GroupBy<ABCDatabases.Pupil, ABCDatabases.ТипПола, Tuple<ABCDatabases.ТипПола, int>>(GenderOf, range.CountGroup)
                .OrderBy(GenderKey)
                .ToArray();
            xPT4MakerNetX.pt.SetWidth(2);
            // Labels match result by position, so the enum order set by the sort decides which
            // count gets which label.
            var names = PABCSystem.PABCSystem.Arr(new[] { "K_М = ", "K_Ж = " });
            // Reads result[0] and result[1], so both genders must be present; with only one group
            // the second read is out of range.
            for (var i = 0; i <= 1; i++)
                xPT4MakerNetX.pt.Res(names[i], result[i].Item2);
        }

        /// <summary>
        /// Key selector for the GroupBy in Taska19.
        /// </summary>
        public static ABCDatabases.ТипПола GenderOf(ABCDatabases.Pupil a)
        {
            var p = a;
            return p.Пол;
        }

        /// <summary>
        /// Sort key for the grouped tuples: the gender held in Item1.
        /// </summary>
        public static ABCDatabases.ТипПола GenderKey(Tuple<ABCDatabases.ТипПола, int> a)
        {
            var thepair = a;
            return thepair.Item1;
        }
    }
}
