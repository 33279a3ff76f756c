/*
 * Short example of the PT4ArrObj library: prints a pupil, the continent of a country (kc) and the
 * count of a (continent, number of its countries) pair (kd), all from the ABCDatabases data.
 */
using System;
using System.Linq;
using System.Text;

static class Program
{
    static void Main()
    {
        Console.OutputEncoding = new UTF8Encoding(false);
        var countries = ABCDatabases.ABCDatabases.GetCountries();
        var continent = PT4ArrObj.PT4ArrObj.kc(countries[0]);
        var pair = Tuple.Create(continent, countries.Count(c => c.Continent == continent));
        Console.WriteLine("PrintPupil: " + PT4ArrObj.PT4ArrObj.PrintPupil(ABCDatabases.ABCDatabases.GetPupils()[0]));
        Console.WriteLine($"kc({countries[0].Name}): {continent}");
        Console.WriteLine($"kd({pair}): {PT4ArrObj.PT4ArrObj.kd(pair)}");
    }
}
