/*
 * Sets up a search exercise whose input is one random record of the built-in country table and
 * whose expected answer is that same record's attribute string.
 */
using System;  using System.Collections;
using ABCDatabases;
using xPT4MakerNetX;
namespace xPT4ArrObj
{
	/// <summary>
	/// Main Class.
	/// </summary>
	public partial class xPT4ArrObj
	{
		public static void Task21()
		{
			pt.NewTask(0, topic1,
"Дан файл записей Country. Распечатать информацию о стране с заданным именем. В случае отсутствия страны с таким именем - вывести соответствующее сообщение.");
			var cs = ABCDatabases.ABCDatabases.GetCountries();
			// Both the input and the answer read record i, so the given name always matches an
			// existing country.
			var i = xPT4MakerNetX.xPT4MakerNetX.Random(0, cs.Length-1);
			pt.Data(@"S = ", cs[i].Name);
			pt.Res("", ABCDatabases.ABCDatabases.PrintAttributeString(cs[i]));
		}
	}
}
