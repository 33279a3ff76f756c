/*
 * Returns the string that ABCDatabases.PrintAttributeString builds for the given pupil, unchanged.
 */
namespace xPT4ArrObj
{
    public partial class xPT4ArrObj
    {
        public static string ki(ABCDatabases.Pupil pupil)
        {	string 	res="";
            ABCDatabases.Pupil p = pupil;
            res = ABCDatabases.ABCDatabases.PrintAttributeString(p);
            return res;
        }
    }
}
