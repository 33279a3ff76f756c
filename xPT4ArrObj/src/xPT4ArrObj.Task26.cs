/*
 * Builds one task from a table of character codes, registers it, and picks a random threshold N.
 * It then outputs how many countries have a population density above N, followed by each matching
 * country as an attribute string. The matches are sorted by continent, then by capital.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using xPT4MakerNetX;
using ABCDatabases;
using k = PABCSystem;

namespace xPT4ArrObj
{
	public partial class xPT4ArrObj
	{
		public static void Task26()
		{
		var codes = new int[] {
			163, 181, 38, 165, 129, 35, 52, 237, 175, 171, 168, 42, 179, 135, 233, 174, 241, 39, 43, 171,
			128, 175, 166, 229, 183, 134, 158, 167, 237, 228, 172, 235, 183, 36, 87, 182, 235, 13,
			176, 181, 248, 173, 129, 239, 174, 35, 161, 176, 176, 178, 50, 184, 184, 167, 171, 168, 176, 242,
			88, 183, 230, 181, 241, 144, 169, 229, 171, 182, 35, 43, 249, 232, 237, 35, 35, 178, 172, 236,
			230, 177, 38, 229, 169, 227, 129, 174, 35, 179, 102, 167, 235, 228, 175, 175, 228, 177, 36, 236,
			179, 48, 239, 167, 180, 35, 177, 173, 172, 13,
			228, 232, 183, 173, 181, 47, 169, 166, 172, 178, 239, 177, 177, 163, 237, 178, 180, 228, 173, 168,
			39, 236, 249, 230, 232, 173, 36, 232, 170, 36, 234, 176, 227, 186, 183, 178, 176, 177, 176, 39,
			178, 170, 166, 35, 174, 133, 232, 236, 172, 41, 177, 242, 235, 54, 242, 242, 232, 228, 169, 229,
			184, 38, 35, 205, 177, 179, 184, 172, 175, 177, 171, 180, 178, 13,
			35, 181, 175, 179, 182, 175, 234, 168, 178, 181, 178, 170, 236, 168, 163, 250, 54, 181, 171, 35,
			168, 180, 179, 232, 173, 36, 42, 236, 176, 233, 177, 236, 39, 173, 163, 181, 180, 184, 186, 173,
			164, 184, 171, 174, 69, 168, 179, 42, 36, 35, 175, 54, 235, 177, 176, 229, 169, 184, 95, 182,
			36, 170, 179, 172, 177, 35, 169, 68, 177, 163, 173, 236, 13,
			229, 178, 175, 232, 233, 85, 171, 171, 184, 182, 169, 176, 163, 39, 183, 176, 163, 234, 178, 180,
			238, 45, 171, 171, 184, 246, 42, 235, 35, 183, 164, 173, 50, 178, 167, 35, 43, 181, 70, 171,
			49, 171, 175, 42, 182, 166, 248, 175, 237, 172
		};
		var text = new StringBuilder();
		// Each code is turned into one character with ChrAnsi and appended in array order, so the
		// task text follows the table exactly.
		foreach (var code in codes)
			text.Append(k.PABCSystem.ChrAnsi(code));
		pt.NewTask(46, topic1, text.ToString());

		var cs = ABCDatabases.ABCDatabases.GetCountries();
		// N comes from the task random generator with bounds 4 and 12, through the wrapper below.
		var n1 = xPT4MakerNetX.xPT4MakerNetX.Random(4,12);
		pt.Data("N = ", n1);

		// The comparison is strict: if N is 8, a country whose density is exactly 8 is left out.
		// Countries on the same continent are ordered by capital.
		var q2 = from q in cs where q.PopulationDensity >n1 orderby q.Continent, q.Capital select ABCDatabases.ABCDatabases.PrintAttributeString(q);

		// ToArray runs the query once, so the count and the printed lines come from the same
		// result.
		var r2 = q2.ToArray();
		pt.SetWidth(2);
		// The count is output first, then the strings, at the width set just above.
		pt.Res("", r2.Length);
		pt.Res(r2);

		} // static void Task26

	} // class xPT4ArrObj
} // namespace xPT4ArrObj
