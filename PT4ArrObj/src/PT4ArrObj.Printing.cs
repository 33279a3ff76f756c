using ABCDatabases;


namespace PT4ArrObj
{
	/******** 
	 ******** Useful routines for printing objects of certain type
	 ********/
    public partial class PT4ArrObj
	{
		/*
		 * "Print to string" for a pupil: returns its attribute string.
		 */
		public static string PrintPupil(Pupil t)
		{
			string ret = "";
			// The attribute text comes entirely from ABCDatabases; this method adds no formatting
			// of its own.
			ret = ABCDatabases.ABCDatabases.PrintAttributeString(t);
			return ret;
		}
    }
}
