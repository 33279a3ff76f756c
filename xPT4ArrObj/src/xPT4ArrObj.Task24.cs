/*
 * Builds one randomised task: it picks a continent from a random country and a random threshold,
 * stores both in a filter object, selects the countries its Matches method accepts, formats each
 * through CountryDescription and reports the count and then the strings.
 */
using ABCDatabases;
using System;
using System.Linq;
using xPT4MakerNetX;

namespace xPT4ArrObj
{
    public partial class xPT4ArrObj
    {

		public static void Task24()
		{
			ContinentAndMinPopulation filter = new ContinentAndMinPopulation();
			string m = @"Функція Where обчислює предикат F1 для елементів початкової послідовності і полоючи результат обчислення ці елементи;
Функція Select які задовольняють предикату обчислює функцію F2 елемента x і створює нову послідовність;
Функція ToArray отримавши елементи нової послідовності утворює динамічний масив.
Оброблення здійснюється ланцюгом викликів функцій (Where->Select->ToArray), кожна з яких обробляає послідовність і передає її наступному лементу ланцюга.";
			pt.NewTask(46, topic1, m);
			Country[] countries = ABCDatabases.ABCDatabases.GetCountries();
			// The continent comes from an existing entry, so it always occurs in the data, though
			// matches still depend on n.
			filter.s = countries[xPT4MakerNetX.xPT4MakerNetX.Random(0, countries.Length - 1)].Continent;
			filter.n = xPT4MakerNetX.xPT4MakerNetX.Random(500000, 5000000);
			pt.Data("Cont = ", filter.s, "N = ", filter.n);

			// With no matching countries this yields an empty array.
			var r = countries.Where(filter.Matches).Select(CountryDescription).ToArray();

			pt.SetWidth(2);
			// The count is output before the descriptions.
			pt.Res("", r.Length);
			pt.Res(r);
		}
		public static string CountryDescription(Country x)
		{
			string r = "";
			Country z = x;
			r = ABCDatabases.ABCDatabases.PrintAttributeString(z);
			return r;
		}

	}
}
