/*
 * Two static key selectors: one returns a Country's continent, the other returns the integer
 * second item of a pair.
 */
using System;
using ABCDatabases;
using System.Numerics;

namespace xPT4ArrObj
{
    public partial class xPT4ArrObj
    {
        public static string kc(Country o)
        {
            // The empty default is always replaced by Continent below.
            string instanceLocal = "";

            Country tmp = o;
            instanceLocal = tmp.Continent;

            return instanceLocal;
        }

        public static Int32 kd(Tuple<String, Int32> o)
        {
            Tuple<String, Int32> tmp = o;
            return tmp.Item2;
        }
    }
}
