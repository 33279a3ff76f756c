/*
 * Reads the given country's Continent value and returns it unchanged.
 */
using System.Windows.Forms;

namespace xPT4ArrObj
{
	public partial class xPT4ArrObj
	{
		public static string GetContinent ( ABCDatabases.Country country )
		{
			string Continent = "";
			Continent= country.Continent;
return Continent;
		}
	}
}
