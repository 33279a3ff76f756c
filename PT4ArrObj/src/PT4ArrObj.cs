/*
 * Two static accessors: one returns a country's Continent, the other a pair's integer Item2.
 */
using System;

namespace PT4ArrObj {
    public partial class PT4ArrObj {
        public static string kc(ABCDatabases.Country country) {
            return country.Continent;
        }
        public static int kd(Tuple<string,int> pair) {
            return pair.Item2;
        }
    }
}
