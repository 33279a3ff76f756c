/*
 * Sets up one task whose text is built from number codes, picks two random bounds N_1 and N_2 into
 * a PopulationRange and outputs them as data. It then groups the countries that pass that range's
 * Matches filter by continent, counts each group, sorts the groups by continent name and writes
 * each name and count as a result. The three static helpers act as the key, result and ordering
 * selectors for that LINQ chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using xPT4MakerNetX;
using ABCDatabases;
using static PABCSystem.PABCSystem;
using static ABCDatabases.ABCDatabases;
namespace xPT4ArrObj
{
	public partial class xPT4ArrObj
	{
		public static void Task27()
		{
			var state = new PopulationRange();
			// Each inner array is one line of the task text. Each code becomes one character
			// through ChrAnsi, and the lines are joined with carriage returns.
			int[][] textLines =
			{
				new[] { 163, 167, 50, 56, 38, 174, 233, 135, 179, 42, 127, 48, 53, 228, 237, 167, 198, 134, 81, 53, 104, 172, 235, 183, 36, 87, 128, 98, 136, 241, 39, 43, 171, 128, 102, 129, 88, 38, 165, 73, 35, 101, 59, 88, 130, 168, 171, 175, 237, 59, 137, 129, 35, 244, 229, 166, 175, 36, 69, 129, 171, 182, 235 },
				new[] { 176, 243, 174, 43, 181, 174, 176, 180, 229, 38, 178, 175, 58, 229, 173, 35, 43, 142, 167, 235, 228, 168, 102, 182, 127, 249, 179, 35, 157, 35, 231, 135, 235, 248, 85, 163, 228, 237, 232, 183, 43, 81, 177, 128, 181, 178, 236, 179, 36, 182, 126, 177, 171, 106, 175, 238, 171, 168, 168, 175, 42, 247, 60, 172, 229, 169, 144, 241, 248, 231, 171, 172, 35, 168, 236, 172 },
				new[] { 239, 167, 170, 180, 172, 101, 227, 171, 178, 233, 238, 171, 227, 171, 42, 232, 227, 235, 171, 38, 183, 176, 178, 163, 174, 181, 42, 184, 176, 182, 179, 233, 175, 174, 176, 229, 171, 39, 158, 246, 49, 41, 177, 235, 172, 229, 174, 177, 184, 185 },
				new[] { 171, 233, 172, 185, 173, 241, 171, 235, 146, 179, 183, 169, 41, 181, 165, 165, 184, 172, 134, 185, 228, 171, 167, 41, 164, 184, 234, 169, 181, 229, 173, 169, 55, 238, 177, 176, 176, 35, 175, 42, 164, 175, 177, 35, 53, 229, 181, 42, 177, 180, 177, 163, 242, 164, 242, 184, 175, 171, 38, 167, 41, 164, 174, 42, 228, 180, 232, 242, 242, 173, 234 },
				new[] { 171, 171, 227, 132, 169, 179, 184, 229, 184, 174, 167, 185, 163, 183, 131, 171, 213, 229, 235, 238, 228, 173, 39, 42, 57, 177, 180, 177, 169, 182, 42, 169, 163, 35, 78, 167, 172, 180, 176, 237, 175, 229, 43, 178 }
			};
			pt.NewTask(46, topic1, string.Join("\r", textLines.Select(line => string.Concat(line.Select(code => char.ToString(ChrAnsi(code)))))));
			Country[] countries = GetCountries();
			state.n1 = xPT4MakerNetX.xPT4MakerNetX.Random(500000, 5000000);
			// Passing n1 as the lower bound ties the second bound to the first.
			state.n2 = xPT4MakerNetX.xPT4MakerNetX.Random(state.n1, 50000000);
			pt.Data("N_1 = ", state.n1, "N_2 = ", state.n2);
			// A continent appears only if at least one country passes the filter. If no country
			// passes, no Res call is made.
			Tuple<string, int>[] groups = countries.Where(state.Matches).GroupBy(ContinentOf, CountPerContinent).OrderBy(GroupName).ToArray();
			pt.SetWidth(2);
			foreach (var group in groups)
			{
				pt.Res("", group.Item1, "K = ", group.Item2);
			}
		}
		public static string ContinentOf(Country country)
		{
			return country.Continent;
		}
		/// <summary>
		/// GroupBy calls this once per continent key with that key's countries, so two matching
		/// countries in one continent give the pair (continent, 2).
		/// </summary>
		public static Tuple<string, int> CountPerContinent(string continent, IEnumerable<Country> countries)
		{
			return Tuple.Create(continent, countries.Count());
		}
		public static string GroupName(Tuple<string, int> group)
		{
			return group.Item1;
		}
	}
}
