using System.Linq;
using ABCDatabases;
using xPT4MakerNetX;
using static xPT4MakerNetX.xPT4MakerNetX;

namespace xPT4ArrObj
{
    [PT4]
    public partial class xPT4ArrObj
    {
        public static void Task23()
        {
            pt.NewTask(46, topic1, "");
            var countries = ABCDatabases.ABCDatabases.GetCountries();
            var n = xPT4MakerNetX.xPT4MakerNetX.Random(50000, 500000);
            pt.Data($"N = ", n);
            // Keeps countries whose area is at most N square kilometres, each turned into its
            // attribute string.
            var c = (from a in countries where a.area <= n select CountryAttributes(a)).ToArray();
            pt.SetWidth(2);
            // The match count goes out before the strings themselves.
            pt.Res("", c.Length);
            pt.Res(c);
        }
        public static string CountryAttributes(Country a) { return ABCDatabases.ABCDatabases.PrintAttributeString(a); }
    }
}
