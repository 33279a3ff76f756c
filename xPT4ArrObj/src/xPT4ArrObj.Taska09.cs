/*
 * Sets up one task from a pupil list: two class bounds are drawn, pupils are filtered by class,
 * and the tallest height above one bound and the shortest below the other are computed. Taska09
 * calls pt.NewTask first. It then fills a PupilClassFilter and hands its instance methods to Where
 * as predicates. Those predicates read c1 and c2 only when a query runs, so the fields must be set
 * before either Max or Min is called. The inputs and both answers then go to pt.Data and pt.Res,
 * and pt.SetTestCount comes last.
 */
using System;
using System.Linq;
using ABCDatabases;

using xPT4MakerNetX;
using k = PABCSystem;

namespace xPT4ArrObj
{
	/// <summary>
	/// Holds the two bounds as public mutable fields next to the predicates that read them, so one
	/// instance carries the whole filter state for both queries.
	/// </summary>
	class PupilClassFilter
	{
		/// <summary>
		/// Lower class bound read by IsAboveC1; if left at its default 0, every pupil with a class
		/// above 0 would pass.
		/// </summary>
		public int c1;
		/// <summary>
		/// Upper class bound read by IsBelowC2; if left at its default 0, only classes below 0
		/// would pass.
		/// </summary>
		public int c2;
		
		/// <summary>
		/// Strict comparison: a pupil whose class equals c1 is excluded.
		/// </summary>
		public bool IsAboveC1(ABCDatabases.Pupil i)
{
	// With c1 = 9, a class 9 pupil gives false and a class 10 pupil gives true.
	return i.Cls  > c1;
}

/// <summary>
/// Strict comparison: a pupil whose class equals c2 is excluded.
/// </summary>
public bool IsBelowC2(ABCDatabases.Pupil i)
{
	// With c2 = 7, a class 6 pupil gives true and a class 7 pupil gives false.
	return i.Cls  < c2;
}


	}

	public partial class xPT4ArrObj
	{
		/// <summary>
		/// Passed to pt.NewTask as its second argument; as a public static field it holds whatever
		/// value it has when Taska09 runs.
		/// </summary>
		public static string topic = "Таск_09";
		
		/// <summary>
		/// Projects a pupil to its Height; the int return type matches the explicit
		/// Select&lt;Pupil, int&gt; call, so Max returns an int.
		/// </summary>
		public static int SelectHeightForMax(ABCDatabases.Pupil i) {
	return i.Height;
}

/// <summary>
/// Same projection as SelectHeightForMax but a separate method feeding Min, so editing one
/// projection leaves the other answer unchanged.
/// </summary>
public static int SelectHeightForMin(ABCDatabases.Pupil i) {
	return i.Height;
}

		public static void Taska09()
		{
			// The fields stay 0 until the two Random calls below assign them, and both queries
			// must come after those assignments.
			var tt = new PupilClassFilter();
			
			// The third argument is built at run time by joining k.PABCSystem.ChrAnsi characters
			// with literal characters, including carriage returns, and is passed on unchanged.
			pt.NewTask(46, topic,
         char.ToString(k.PABCSystem.ChrAnsi(176)) + char.ToString(k.PABCSystem.ChrAnsi(175)) + "<" + char.ToString(k.PABCSystem.ChrAnsi(169)) + char.ToString(k.PABCSystem.ChrAnsi(174)) + char.ToString(k.PABCSystem.ChrAnsi(183)) + char.ToString(k.PABCSystem.ChrAnsi(237)) + char.ToString(k.PABCSystem.ChrAnsi(169)) + "L" + char.ToString(k.PABCSystem.ChrAnsi(155)) + "'" + char.ToString(k.PABCSystem.ChrAnsi(175)) + char.ToString(k.PABCSystem.ChrAnsi(171)) + char.ToString(k.PABCSystem.ChrAnsi(168)) + "3" + char.ToString(k.PABCSystem.ChrAnsi(52)) + char.ToString(k.PABCSystem.ChrAnsi(239)) + char.ToString(k.PABCSystem.ChrAnsi(229)) + char.ToString(k.PABCSystem.ChrAnsi(166)) + char.ToString(k.PABCSystem.ChrAnsi(178)) + char.ToString(k.PABCSystem.ChrAnsi(129)) + char.ToString(k.PABCSystem.ChrAnsi(134)) + char.ToString(k.PABCSystem.ChrAnsi(245)) + "'" + "+" + char.ToString(k.PABCSystem.ChrAnsi(177)) + "#" + "e" + char.ToString(k.PABCSystem.ChrAnsi(234)) + char.ToString(k.PABCSystem.ChrAnsi(174)) + char.ToString(k.PABCSystem.ChrAnsi(135)) + char.ToString(k.PABCSystem.ChrAnsi(174)) + char.ToString(k.PABCSystem.ChrAnsi(235)) + "2" + char.ToString(k.PABCSystem.ChrAnsi(182)) + ">" + char.ToString(k.PABCSystem.ChrAnsi(167)) + char.ToString(k.PABCSystem.ChrAnsi(242)) + "#" + char.ToString(k.PABCSystem.ChrAnsi(128)) + char.ToString(k.PABCSystem.ChrAnsi(129)) + char.ToString(k.PABCSystem.ChrAnsi(165)) + "A" + char.ToString(k.PABCSystem.ChrAnsi(165)) + char.ToString(k.PABCSystem.ChrAnsi(177)) + "*" + "b" + "+" + char.ToString(k.PABCSystem.ChrAnsi(235)) + "\r" + char.ToString(k.PABCSystem.ChrAnsi(174)) + "," + ")" + "*" + char.ToString(k.PABCSystem.ChrAnsi(172)) + char.ToString(k.PABCSystem.ChrAnsi(233)) + "." + "=" + char.ToString(k.PABCSystem.ChrAnsi(167)) + char.ToString(k.PABCSystem.ChrAnsi(228)) + char.ToString(k.PABCSystem.ChrAnsi(175)) + "/" + char.ToString(k.PABCSystem.ChrAnsi(235)) + char.ToString(k.PABCSystem.ChrAnsi(232)) + "$" + char.ToString(k.PABCSystem.ChrAnsi(169)) + "'" + "#" + char.ToString(k.PABCSystem.ChrAnsi(176)) + char.ToString(k.PABCSystem.ChrAnsi(167)) + "J" + "." + char.ToString(k.PABCSystem.ChrAnsi(241)) + char.ToString(k.PABCSystem.ChrAnsi(133)) + char.ToString(k.PABCSystem.ChrAnsi(174)) + "C" + "'" + char.ToString(k.PABCSystem.ChrAnsi(241)) + char.ToString(k.PABCSystem.ChrAnsi(242)) + "F" + "K" + "*" + char.ToString(k.PABCSystem.ChrAnsi(165)) + char.ToString(k.PABCSystem.ChrAnsi(101)) + char.ToString(k.PABCSystem.ChrAnsi(234)) + "F" + char.ToString(k.PABCSystem.ChrAnsi(182)) + char.ToString(k.PABCSystem.ChrAnsi(178)) + "\r" + char.ToString(k.PABCSystem.ChrAnsi(175)) + char.ToString(k.PABCSystem.ChrAnsi(172)) + char.ToString(k.PABCSystem.ChrAnsi(235)) + "#" + ")" + char.ToString(k.PABCSystem.ChrAnsi(175)) + char.ToString(k.PABCSystem.ChrAnsi(135)) + char.ToString(k.PABCSystem.ChrAnsi(180)) + "$" + char.ToString(k.PABCSystem.ChrAnsi(179)) + char.ToString(k.PABCSystem.ChrAnsi(136)) + char.ToString(k.PABCSystem.ChrAnsi(175)) + char.ToString(k.PABCSystem.ChrAnsi(242)) + "4" + "#" + char.ToString(k.PABCSystem.ChrAnsi(177)) + char.ToString(k.PABCSystem.ChrAnsi(181)) + "2" + char.ToString(k.PABCSystem.ChrAnsi(173)) + char.ToString(k.PABCSystem.ChrAnsi(233)) + "A" + "&" + char.ToString(k.PABCSystem.ChrAnsi(179)) + char.ToString(k.PABCSystem.ChrAnsi(177)) + "h" + "+" + char.ToString(k.PABCSystem.ChrAnsi(236)) + char.ToString(k.PABCSystem.ChrAnsi(167)) + "j" + char.ToString(k.PABCSystem.ChrAnsi(239)) + char.ToString(k.PABCSystem.ChrAnsi(230)) + char.ToString(k.PABCSystem.ChrAnsi(130)) + char.ToString(k.PABCSystem.ChrAnsi(166)) + char.ToString(k.PABCSystem.ChrAnsi(227)) + char.ToString(k.PABCSystem.ChrAnsi(177)) + "~" + char.ToString(k.PABCSystem.ChrAnsi(166)) + char.ToString(k.PABCSystem.ChrAnsi(174)) + char.ToString(k.PABCSystem.ChrAnsi(229)) + char.ToString(k.PABCSystem.ChrAnsi(163)) + char.ToString(k.PABCSystem.ChrAnsi(179)) + char.ToString(k.PABCSystem.ChrAnsi(150)) + "H" + char.ToString(k.PABCSystem.ChrAnsi(236)) + char.ToString(k.PABCSystem.ChrAnsi(228)) + char.ToString(k.PABCSystem.ChrAnsi(174)) + "M" + char.ToString(k.PABCSystem.ChrAnsi(237)) + char.ToString(k.PABCSystem.ChrAnsi(176)) + char.ToString(k.PABCSystem.ChrAnsi(133)) + char.ToString(k.PABCSystem.ChrAnsi(175)) + char.ToString(k.PABCSystem.ChrAnsi(231)) + char.ToString(k.PABCSystem.ChrAnsi(172)) + "4" + char.ToString(k.PABCSystem.ChrAnsi(171)) + "+" + "f" + "\r" + char.ToString(k.PABCSystem.ChrAnsi(163)) + char.ToString(k.PABCSystem.ChrAnsi(171)) + char.ToString(k.PABCSystem.ChrAnsi(235)) + char.ToString(k.PABCSystem.ChrAnsi(164)) + char.ToString(k.PABCSystem.ChrAnsi(178)) + char.ToString(k.PABCSystem.ChrAnsi(177)) + "~" + char.ToString(k.PABCSystem.ChrAnsi(181)) + char.ToString(k.PABCSystem.ChrAnsi(168)) + char.ToString(k.PABCSystem.ChrAnsi(231)) + "#" + "+" + char.ToString(k.PABCSystem.ChrAnsi(190)) + "H" + char.ToString(k.PABCSystem.ChrAnsi(179)) + char.ToString(k.PABCSystem.ChrAnsi(227)) + char.ToString(k.PABCSystem.ChrAnsi(163)) + "~" + char.ToString(k.PABCSystem.ChrAnsi(236)) + char.ToString(k.PABCSystem.ChrAnsi(240)) + char.ToString(k.PABCSystem.ChrAnsi(135)) + char.ToString(k.PABCSystem.ChrAnsi(183)) + char.ToString(k.PABCSystem.ChrAnsi(229)) + char.ToString(k.PABCSystem.ChrAnsi(180)) + "J" + char.ToString(k.PABCSystem.ChrAnsi(234)) + char.ToString(k.PABCSystem.ChrAnsi(176)) + "j" + char.ToString(k.PABCSystem.ChrAnsi(175)) + "*" + char.ToString(k.PABCSystem.ChrAnsi(181)) + char.ToString(k.PABCSystem.ChrAnsi(135)) + char.ToString(k.PABCSystem.ChrAnsi(171)) + char.ToString(k.PABCSystem.ChrAnsi(238)) + char.ToString(k.PABCSystem.ChrAnsi(205)) + char.ToString(k.PABCSystem.ChrAnsi(175)) + char.ToString(k.PABCSystem.ChrAnsi(232)) + "*" + "j" + char.ToString(k.PABCSystem.ChrAnsi(183)) + char.ToString(k.PABCSystem.ChrAnsi(176)) + "5" + "#" + char.ToString(k.PABCSystem.ChrAnsi(228)) + char.ToString(k.PABCSystem.ChrAnsi(169)) + ";" + char.ToString(k.PABCSystem.ChrAnsi(172)) + "*" + "&" + "A" + char.ToString(k.PABCSystem.ChrAnsi(183)) + char.ToString(k.PABCSystem.ChrAnsi(177)) + "1" + char.ToString(k.PABCSystem.ChrAnsi(173)) + char.ToString(k.PABCSystem.ChrAnsi(235)) + "f");

			// Both queries enumerate p independently, each from its start, so the two filters
			// never affect each other's input.
			var p = ABCDatabases.ABCDatabases.GetPupils();
			// Each variable is assigned exactly once, from an aggregate, before pt.Res reads it.
			int a1, a2;

			// c1 must be set before the Max query, since IsAboveC1 reads it as the query runs.
			tt.c1 = pt.Random(5, 10);
			// The two draws are independent, so nothing forces c1 < c2; with c1 = 9 and c2 = 7 the
			// queries simply cover disjoint classes.
			tt.c2 = pt.Random(6, 11);

      // Max() throws InvalidOperationException if no pupil's class is above c1, so c1 is drawn
      // below the last class 11. For c1 = 9, a1 is the tallest height in classes 10 and 11.
      // Max() runs the query at once, so c1 is read here, and later changes to tt.c1 do not
      // alter a1.
      a1 = p.Where(tt.IsAboveC1).Select<ABCDatabases.Pupil, int>(SelectHeightForMax).Max();

      // Min() likewise throws if no pupil's class is below c2, so c2 is drawn above the first
      // class 5. For c2 = 7, a2 is the shortest height in classes 5 and 6. The two filters are
      // independent, so one pupil may count for both
      // answers.
      a2 = p.Where(tt.IsBelowC2).Select<ABCDatabases.Pupil, int>(SelectHeightForMin).Min();

			// Called only after both answers are computed and before the Data and Res calls.
			pt.SetWidth(3);
			
						// Label and value alternate in the arguments, giving c1 first and then c2,
						// the same order as the two queries.
						pt.Data("C_1 = ", tt.c1,
				"C_2 = ", tt.c2);
			// A_1 pairs with the Max over classes above c1 and A_2 with the Min over classes below
			// c2; swapping a1 and a2 would put each under the wrong label.
			pt.Res("A_1 = ", a1, "A_2 = ", a2);

			// Comes last, after NewTask, Data and Res have been called for this task.
			pt.SetTestCount(9);
		}
	}
}
