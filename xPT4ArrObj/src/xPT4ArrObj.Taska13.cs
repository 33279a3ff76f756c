/*
 * Builds one generated task: it decodes its stored statement text, picks a random class range, and
 * records that range as input data. It then records as results the count and the attribute strings
 * of the pupils whose class falls in the range.
 */
using System;
using System.Linq;
using static xPT4MakerNetX.pt;
using static ABCDatabases.ABCDatabases;

namespace xPT4ArrObj
{
	public partial class xPT4ArrObj
	{

		/// <summary>
		/// Each inner array becomes one line of the task statement once every byte is mapped
		/// through ChrAnsi.
		/// </summary>
		private static readonly byte[][] taskLines =
		{
			new byte[] { 176, 175, 105, 106, 104, 129, 178, 166, 229, 239, 52, 132, 74, 70, 35, 242, 167, 206, 182, 35, 44, 155, 129, 165, 209, 165, 177, 178, 112, 129, 43, 245, 39, 43, 177, 35, 130, 52, 43, 169, 174, 183, 237, 169, 132, 126, 102, 39, 168, 171, 175, 39, 155, 136, 59, 54, 235, 174, 135, 174, 234, 131, 135, 52, 98, 43, 235 },
			new byte[] { 176, 234, 42, 106, 48, 135, 235, 35, 174, 144, 174, 241, 178, 59, 184, 74, 163, 168, 242, 167, 70, 171, 229, 35, 179, 126, 234, 239, 237, 179, 174, 235, 35, 168, 239, 35, 236, 234, 39, 237, 177, 228, 130, 180, 180, 178, 170, 180, 232, 169, 165, 245, 155, 175, 176, 174, 178, 229, 168, 171, 51, 42, 136, 241, 236, 38, 173, 183, 229, 38, 42, 166, 104, 234, 175, 52, 35, 181, 172 },
			new byte[] { 239, 167, 235, 179, 35, 49, 227, 173, 42, 167, 177, 171, 228, 182, 184, 231, 229, 235, 171, 38, 183, 164, 35, 232, 237, 181, 234, 181, 227, 171, 230, 180, 184, 176, 163, 228, 171, 39, 46, 179, 47, 247, 172, 184, 172, 164, 180, 168, 43, 234 },
			new byte[] { 167, 39, 236, 167, 177, 89, 174, 231, 248, 175, 228, 168, 178, 39, 245, 231, 64, 183, 163, 179, 185, 164, 230, 166, 43, 167, 170, 43, 176, 169, 168, 230, 180, 166, 177, 95, 43, 39, 94, 185, 49, 41, 178, 172, 239, 36, 233, 163, 182, 175 },
			new byte[] { 228, 234, 178, 41, 239, 178, 172, 166, 182, 176, 39, 168, 173, 228, 180, 184, 57, 166, 170, 232, 36, 173, 171, 175, 171, 177, 176, 178, 183, 240, 229, 241, 232, 133, 174, 35, 181, 177, 232, 242, 242, 134, 176, 163, 178, 179, 177, 97, 35, 176, 249, 35, 180, 178 }
		};

		public static void Taska13()
		{
			// The decoded lines are joined with "\r" into a single statement string.
			NewTask(46, topic, string.Join("\r", taskLines.Select(line => new string(line.Select(code => PABCSystem.PABCSystem.ChrAnsi(code)).ToArray()))));
			int c1 = xPT4MakerNetX.pt.Random(5, 11);
			// c1 is passed as the lower argument here, so the pair describes a range that starts
			// at C_1.
			int c2 = xPT4MakerNetX.pt.Random(c1, 11);
			var pupils = ABCDatabases.ABCDatabases.GetPupils();
			SetWidth(2);
			Data("C_1 = ", c1, "C_2 = ", c2);
			SetWidth(0);
			// Both bounds are inclusive and results are sorted by class ascending, then tallest
			// first within a class; for example, class 7 heights 160 and 150 give 160 first.
			var res = (from pupil in pupils
					  where pupil.Cls >= c1 && pupil.Cls <= c2
					  orderby pupil.Cls, pupil.Height descending
					  select PrintAttributeString(pupil)).ToArray();
			SetWidth(2);
			// The count is reported before the strings, so an empty range still yields a result of
			// 0.
			Res("", res.Length);
			Res(res);
		}
	}
}
