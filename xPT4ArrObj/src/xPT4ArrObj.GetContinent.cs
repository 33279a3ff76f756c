using System.Windows.Forms;

namespace xPT4ArrObj
{
	public partial class xPT4ArrObj
	{
		public static string GetContinent ( ABCDatabases.Country objRefRef1C38 )
		{
			string Continent = "";
			ABCDatabases.Country ctryRefRef1C63 = objRefRef1C38;
			// Throws NullReferenceException when the country passed in is null.
			Continent= ctryRefRef1C63.Continent;
return Continent;
		}
	}
}
