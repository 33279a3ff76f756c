/*
 * Generates one task over the country database: it registers the task text, picks a random
 * continent and population bounds, shows them as input data, and outputs the matching countries.
 * The filter object holds the three chosen values. They are set before the data lines are printed,
 * and the filter's Matches method then selects the countries for the result, listed in ascending
 * population order.
 */
using System;
using System.Linq;
using System.Numerics;
using ABCDatabases;
using k = PABCSystem;

namespace xPT4ArrObj
{
    public partial class xPT4ArrObj
    {
        public static void Task25()
        {
            ContinentAndPopulationRange filter = new ContinentAndPopulationRange();
            // Each inner array becomes one line of task text: every byte is mapped through ChrAnsi
            // to a character, and the lines are joined with carriage returns before being passed
            // to NewTask.
            byte[][] taskCodes = new byte[][]
            {
                new byte[] { 163, 123, 42, 134, 47, 53, 234, 71, 235, 183, 48, 177, 128, 101, 136, 88, 39, 163, 171, 175, 233, 175, 43, 63, 129, 177, 175, 234, 166, 229, 179, 168, 129, 88, 59, 102, 35, 35, 43, 39, 133, 179, 98, 53, 87, 127, 135, 179, 135, 233, 113, 166, 50, 56, 39, 174, 114, 237, 167, 206, 43, 81, 128, 104, 129, 241, 38, 165, 173, 228, 236, 59, 130, 130, 35, 238, 185, 235 },
                new byte[] { 176, 242, 42, 176, 184, 38, 229, 183, 229, 38, 235, 178, 41, 176, 234, 70, 43, 110, 167, 235, 176, 229, 240, 235, 176, 183, 180, 35, 129, 227, 38, 126, 175, 235, 117, 163, 35, 237, 232, 176, 176, 168, 239, 241, 182, 169, 236, 179, 48, 182, 114, 174, 168, 136, 180, 167, 171, 168, 174, 175, 178, 236, 178, 171, 176, 169, 144, 241, 175, 127, 41, 180, 171, 176, 186, 172 },
                new byte[] { 230, 39, 245, 185, 176, 41, 166, 172, 38, 176, 173, 53, 136, 172, 164, 176, 168, 181, 126, 167, 177, 98, 35, 233, 234, 166, 228, 180, 127, 235, 175, 129, 55, 228, 232, 179, 233, 241, 81, 176, 179, 88, 185, 168, 228, 168, 178, 237, 128, 193, 35, 129, 183, 235, 41, 168, 43, 178, 102, 174, 242, 35, 243, 178, 240, 176, 179, 230, 59, 171, 172, 177, 174, 177, 245, 180, 177, 168, 43, 183 },
                new byte[] { 35, 182, 235, 237, 183, 231, 177, 233, 172, 180, 236, 36, 240, 174, 35, 163, 236, 110, 39, 250, 35, 227, 181, 248, 169, 172, 168, 163, 229, 177, 174, 248, 229, 170, 175, 176, 228, 240, 180, 170, 185, 176, 49, 176, 176, 166, 178, 178, 230, 169, 176, 179, 168, 43, 249, 231, 35, 228, 177, 39, 181, 179, 235, 166, 177, 53, 171, 180, 178, 230, 177, 172, 171, 178, 179, 185 },
                new byte[] { 67, 71, 45, 40, 70, 74, 47, 214, 39, 48, 40, 43, 40, 173, 40, 40, 67, 70, 43, 46, 68, 74, 51, 40, 73, 43, 39, 67, 67, 39, 45, 35, 43, 47, 48, 47 }
            };
            xPT4MakerNetX.pt.NewTask(46, topic1, string.Join("\r", taskCodes.Select(line => new string(line.Select(code => k.PABCSystem.ChrAnsi(code)).ToArray()))));
            Country[] countries = ABCDatabases.ABCDatabases.GetCountries();
            // Taking the continent from a randomly chosen country means the continent name is one
            // present in the database.
            filter.s = countries[xPT4MakerNetX.xPT4MakerNetX.Random(0, countries.Length - 1)].Continent;
            filter.n1 = xPT4MakerNetX.xPT4MakerNetX.Random(500000, 1000000);
            // The upper bound's range starts at n1, so for example n1 = 700000 gives n2 between
            // 700000 and 5000000.
            filter.n2 = xPT4MakerNetX.xPT4MakerNetX.Random(filter.n1, 5000000);
            
            xPT4MakerNetX.pt.Data("Cont = ", filter.s);
            xPT4MakerNetX.pt.Data("N_1 = ", filter.n1, "N_2 = ", filter.n2);
            // OrderBy is stable, so countries with equal population keep their database order.
            string[] res = countries.Where(x => filter.Matches(x)).OrderBy(x => x.Population).Select(x => ABCDatabases.ABCDatabases.PrintAttributeString(x)).ToArray();
            xPT4MakerNetX.pt.SetWidth(2);
            // The count goes out first with an empty label, followed by the formatted records.
            xPT4MakerNetX.pt.Res("", res.Length);
            xPT4MakerNetX.pt.Res(res);
        }
    }
}
