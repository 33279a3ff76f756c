/*
 * Builds one generated exercise for a task-maker framework and computes its expected answer.
 * Taska03 opens a task, draws two random bounds onto a ClassRange object, shows them as input
 * data, then filters the pupils database with that object's InRange check. Each pupil that passes
 * is turned into text by PupilDescription, and the task's results are the count of matches
 * followed by the texts. The order of calls to pt matters: NewTask comes first, the bounds are
 * drawn before Data shows them and before the filter reads them, and the count result comes before
 * the list.
 */
using System; // to be able use integer types and so on
using System.Net; // Not empty using section required by PABC.NET!!!
using System.IO; // Not empty using section required by PABC.NET!!!
using System.Windows.Forms;
using System.Collections.Generic; // to be able to use List
using ABCDatabases;
using System.Linq;
using System.Numerics;
namespace xPT4ArrObj
{
	public partial class xPT4ArrObj
	{
		
		/*
		 * СБорка фрагментов кода
		 */
		public static string kj(Pupil pupil)
		{
			// The result starts as an empty string and is then replaced by the
			// PrintAttributeString call, so the method returns exactly what that call yields for
			// the given pupil.
			string res;
			res = "";
			Pupil p = pupil;
			// This formats a pupil the same way as PupilDescription does.
			res = ABCDatabases.ABCDatabases.PrintAttributeString(p);
			// Any change to the pupil format belongs in PrintAttributeString, since this method
			// adds nothing around its output.
			return res;
		}
		/*
		 * СБорка фрагментов кода второй - Контрольная работа!!! по объектам
		 */
		
		public static void Taska03()//yy1
		{
			// The task text is built one character at a time from ChrAnsi codes, with two '\r'
			// characters splitting it into three parts. It is passed unchanged to NewTask, so
			// editing any single code changes the text shown for the task.
			System.String s01 = PABCSystem.PABCSystem.ChrAnsi(176).ToString()+ PABCSystem.PABCSystem.ChrAnsi(175).ToString()+ PABCSystem.PABCSystem.ChrAnsi(105).ToString()+ PABCSystem.PABCSystem.ChrAnsi(106).ToString()+ PABCSystem.PABCSystem.ChrAnsi(104).ToString()+ PABCSystem.PABCSystem.ChrAnsi(129).ToString()+ PABCSystem.PABCSystem.ChrAnsi(178).ToString()+ PABCSystem.PABCSystem.ChrAnsi(166).ToString()+ PABCSystem.PABCSystem.ChrAnsi(229).ToString()+ PABCSystem.PABCSystem.ChrAnsi(239).ToString()+ PABCSystem.PABCSystem.ChrAnsi(52).ToString()+ PABCSystem.PABCSystem.ChrAnsi(132).ToString()+ PABCSystem.PABCSystem.ChrAnsi(74).ToString()+ PABCSystem.PABCSystem.ChrAnsi(70).ToString()+ PABCSystem.PABCSystem.ChrAnsi(35).ToString()+ PABCSystem.PABCSystem.ChrAnsi(242).ToString()+ PABCSystem.PABCSystem.ChrAnsi(167).ToString()+ PABCSystem.PABCSystem.ChrAnsi(206).ToString()+ PABCSystem.PABCSystem.ChrAnsi(182).ToString()+ PABCSystem.PABCSystem.ChrAnsi(35).ToString()+ PABCSystem.PABCSystem.ChrAnsi(44).ToString()+ PABCSystem.PABCSystem.ChrAnsi(155).ToString()+ PABCSystem.PABCSystem.ChrAnsi(129).ToString()+ PABCSystem.PABCSystem.ChrAnsi(165).ToString()+ PABCSystem.PABCSystem.ChrAnsi(209).ToString()+ PABCSystem.PABCSystem.ChrAnsi(165).ToString()+ PABCSystem.PABCSystem.ChrAnsi(177).ToString()+ PABCSystem.PABCSystem.ChrAnsi(178).ToString()+ PABCSystem.PABCSystem.ChrAnsi(112).ToString()+ PABCSystem.PABCSystem.ChrAnsi(129).ToString()+ PABCSystem.PABCSystem.ChrAnsi(43).ToString()+ PABCSystem.PABCSystem.ChrAnsi(245).ToString()+ PABCSystem.PABCSystem.ChrAnsi(39).ToString()+ PABCSystem.PABCSystem.ChrAnsi(43).ToString()+ PABCSystem.PABCSystem.ChrAnsi(177).ToString()+ PABCSystem.PABCSystem.ChrAnsi(35).ToString()+ PABCSystem.PABCSystem.ChrAnsi(130).ToString()+ PABCSystem.PABCSystem.ChrAnsi(52).ToString()+ PABCSystem.PABCSystem.ChrAnsi(43).ToString()+ PABCSystem.PABCSystem.ChrAnsi(169).ToString()+ PABCSystem.PABCSystem.ChrAnsi(174).ToString()+ PABCSystem.PABCSystem.ChrAnsi(183).ToString()+ PABCSystem.PABCSystem.ChrAnsi(237).ToString()+ PABCSystem.PABCSystem.ChrAnsi(169).ToString()+ PABCSystem.PABCSystem.ChrAnsi(132).ToString()+ PABCSystem.PABCSystem.ChrAnsi(126).ToString()+ PABCSystem.PABCSystem.ChrAnsi(102).ToString()+ PABCSystem.PABCSystem.ChrAnsi(39).ToString()+ PABCSystem.PABCSystem.ChrAnsi(168).ToString()+ PABCSystem.PABCSystem.ChrAnsi(171).ToString()+ PABCSystem.PABCSystem.ChrAnsi(175).ToString()+ PABCSystem.PABCSystem.ChrAnsi(39).ToString()+ PABCSystem.PABCSystem.ChrAnsi(155).ToString()+ PABCSystem.PABCSystem.ChrAnsi(136).ToString()+ PABCSystem.PABCSystem.ChrAnsi(59).ToString()+ PABCSystem.PABCSystem.ChrAnsi(54).ToString()+ PABCSystem.PABCSystem.ChrAnsi(235).ToString()+ PABCSystem.PABCSystem.ChrAnsi(174).ToString()+ PABCSystem.PABCSystem.ChrAnsi(135).ToString()+ PABCSystem.PABCSystem.ChrAnsi(174).ToString()+ PABCSystem.PABCSystem.ChrAnsi(234).ToString()+ PABCSystem.PABCSystem.ChrAnsi(131).ToString()+ PABCSystem.PABCSystem.ChrAnsi(135).ToString()+ PABCSystem.PABCSystem.ChrAnsi(52).ToString()+ PABCSystem.PABCSystem.ChrAnsi(98).ToString()+ PABCSystem.PABCSystem.ChrAnsi(43).ToString()+ PABCSystem.PABCSystem.ChrAnsi(235).ToString()+ '\r'.ToString()+ PABCSystem.PABCSystem.ChrAnsi(176).ToString()+ PABCSystem.PABCSystem.ChrAnsi(234).ToString()+ PABCSystem.PABCSystem.ChrAnsi(42).ToString()+ PABCSystem.PABCSystem.ChrAnsi(106).ToString()+ PABCSystem.PABCSystem.ChrAnsi(50).ToString()+ PABCSystem.PABCSystem.ChrAnsi(135).ToString()+ PABCSystem.PABCSystem.ChrAnsi(235).ToString()+ PABCSystem.PABCSystem.ChrAnsi(35).ToString()+ PABCSystem.PABCSystem.ChrAnsi(174).ToString()+ PABCSystem.PABCSystem.ChrAnsi(144).ToString()+ PABCSystem.PABCSystem.ChrAnsi(174).ToString()+ PABCSystem.PABCSystem.ChrAnsi(241).ToString()+ PABCSystem.PABCSystem.ChrAnsi(178).ToString()+ PABCSystem.PABCSystem.ChrAnsi(59).ToString()+ PABCSystem.PABCSystem.ChrAnsi(184).ToString()+ PABCSystem.PABCSystem.ChrAnsi(74).ToString()+ PABCSystem.PABCSystem.ChrAnsi(163).ToString()+ PABCSystem.PABCSystem.ChrAnsi(168).ToString()+ PABCSystem.PABCSystem.ChrAnsi(242).ToString()+ PABCSystem.PABCSystem.ChrAnsi(167).ToString()+ PABCSystem.PABCSystem.ChrAnsi(238).ToString()+ PABCSystem.PABCSystem.ChrAnsi(171).ToString()+ PABCSystem.PABCSystem.ChrAnsi(229).ToString()+ PABCSystem.PABCSystem.ChrAnsi(35).ToString()+ PABCSystem.PABCSystem.ChrAnsi(179).ToString()+ PABCSystem.PABCSystem.ChrAnsi(126).ToString()+ PABCSystem.PABCSystem.ChrAnsi(234).ToString()+ PABCSystem.PABCSystem.ChrAnsi(239).ToString()+ PABCSystem.PABCSystem.ChrAnsi(237).ToString()+ PABCSystem.PABCSystem.ChrAnsi(179).ToString()+ PABCSystem.PABCSystem.ChrAnsi(174).ToString()+ PABCSystem.PABCSystem.ChrAnsi(235).ToString()+ PABCSystem.PABCSystem.ChrAnsi(35).ToString()+ PABCSystem.PABCSystem.ChrAnsi(168).ToString()+ PABCSystem.PABCSystem.ChrAnsi(239).ToString()+ PABCSystem.PABCSystem.ChrAnsi(35).ToString()+ PABCSystem.PABCSystem.ChrAnsi(236).ToString()+ PABCSystem.PABCSystem.ChrAnsi(234).ToString()+ PABCSystem.PABCSystem.ChrAnsi(39).ToString()+ PABCSystem.PABCSystem.ChrAnsi(237).ToString()+ PABCSystem.PABCSystem.ChrAnsi(177).ToString()+ PABCSystem.PABCSystem.ChrAnsi(228).ToString()+ PABCSystem.PABCSystem.ChrAnsi(130).ToString()+ PABCSystem.PABCSystem.ChrAnsi(180).ToString()+ PABCSystem.PABCSystem.ChrAnsi(180).ToString()+ PABCSystem.PABCSystem.ChrAnsi(178).ToString()+ PABCSystem.PABCSystem.ChrAnsi(170).ToString()+ PABCSystem.PABCSystem.ChrAnsi(180).ToString()+ PABCSystem.PABCSystem.ChrAnsi(232).ToString()+ PABCSystem.PABCSystem.ChrAnsi(41).ToString()+ PABCSystem.PABCSystem.ChrAnsi(165).ToString()+ PABCSystem.PABCSystem.ChrAnsi(245).ToString()+ PABCSystem.PABCSystem.ChrAnsi(155).ToString()+ PABCSystem.PABCSystem.ChrAnsi(175).ToString()+ PABCSystem.PABCSystem.ChrAnsi(176).ToString()+ PABCSystem.PABCSystem.ChrAnsi(174).ToString()+ PABCSystem.PABCSystem.ChrAnsi(178).ToString()+ PABCSystem.PABCSystem.ChrAnsi(229).ToString()+ PABCSystem.PABCSystem.ChrAnsi(168).ToString()+ PABCSystem.PABCSystem.ChrAnsi(171).ToString()+ PABCSystem.PABCSystem.ChrAnsi(51).ToString()+ PABCSystem.PABCSystem.ChrAnsi(42).ToString()+ PABCSystem.PABCSystem.ChrAnsi(136).ToString()+ PABCSystem.PABCSystem.ChrAnsi(241).ToString()+ PABCSystem.PABCSystem.ChrAnsi(236).ToString()+ PABCSystem.PABCSystem.ChrAnsi(38).ToString()+ PABCSystem.PABCSystem.ChrAnsi(173).ToString()+ PABCSystem.PABCSystem.ChrAnsi(183).ToString()+ PABCSystem.PABCSystem.ChrAnsi(229).ToString()+ PABCSystem.PABCSystem.ChrAnsi(38).ToString()+ PABCSystem.PABCSystem.ChrAnsi(42).ToString()+ PABCSystem.PABCSystem.ChrAnsi(166).ToString()+ PABCSystem.PABCSystem.ChrAnsi(104).ToString()+ PABCSystem.PABCSystem.ChrAnsi(234).ToString()+ PABCSystem.PABCSystem.ChrAnsi(175).ToString()+ PABCSystem.PABCSystem.ChrAnsi(52).ToString()+ PABCSystem.PABCSystem.ChrAnsi(35).ToString()+ PABCSystem.PABCSystem.ChrAnsi(181).ToString()+ PABCSystem.PABCSystem.ChrAnsi(172).ToString()+ '\r'.ToString()+ PABCSystem.PABCSystem.ChrAnsi(228).ToString()+ PABCSystem.PABCSystem.ChrAnsi(234).ToString()+ PABCSystem.PABCSystem.ChrAnsi(178).ToString()+ PABCSystem.PABCSystem.ChrAnsi(41).ToString()+ PABCSystem.PABCSystem.ChrAnsi(239).ToString()+ PABCSystem.PABCSystem.ChrAnsi(178).ToString()+ PABCSystem.PABCSystem.ChrAnsi(172).ToString()+ PABCSystem.PABCSystem.ChrAnsi(166).ToString()+ PABCSystem.PABCSystem.ChrAnsi(182).ToString()+ PABCSystem.PABCSystem.ChrAnsi(176).ToString()+ PABCSystem.PABCSystem.ChrAnsi(39).ToString()+ PABCSystem.PABCSystem.ChrAnsi(168).ToString()+ PABCSystem.PABCSystem.ChrAnsi(173).ToString()+ PABCSystem.PABCSystem.ChrAnsi(228).ToString()+ PABCSystem.PABCSystem.ChrAnsi(180).ToString()+ PABCSystem.PABCSystem.ChrAnsi(184).ToString()+ PABCSystem.PABCSystem.ChrAnsi(57).ToString()+ PABCSystem.PABCSystem.ChrAnsi(166).ToString()+ PABCSystem.PABCSystem.ChrAnsi(170).ToString()+ PABCSystem.PABCSystem.ChrAnsi(232).ToString()+ PABCSystem.PABCSystem.ChrAnsi(36).ToString()+ PABCSystem.PABCSystem.ChrAnsi(173).ToString()+ PABCSystem.PABCSystem.ChrAnsi(171).ToString()+ PABCSystem.PABCSystem.ChrAnsi(175).ToString()+ PABCSystem.PABCSystem.ChrAnsi(171).ToString()+ PABCSystem.PABCSystem.ChrAnsi(177).ToString()+ PABCSystem.PABCSystem.ChrAnsi(176).ToString()+ PABCSystem.PABCSystem.ChrAnsi(178).ToString()+ PABCSystem.PABCSystem.ChrAnsi(183).ToString()+ PABCSystem.PABCSystem.ChrAnsi(240).ToString()+ PABCSystem.PABCSystem.ChrAnsi(229).ToString()+ PABCSystem.PABCSystem.ChrAnsi(241).ToString()+ PABCSystem.PABCSystem.ChrAnsi(232).ToString()+ PABCSystem.PABCSystem.ChrAnsi(133).ToString()+ PABCSystem.PABCSystem.ChrAnsi(174).ToString()+ PABCSystem.PABCSystem.ChrAnsi(35).ToString()+ PABCSystem.PABCSystem.ChrAnsi(181).ToString()+ PABCSystem.PABCSystem.ChrAnsi(177).ToString()+ PABCSystem.PABCSystem.ChrAnsi(232).ToString()+ PABCSystem.PABCSystem.ChrAnsi(242).ToString()+ PABCSystem.PABCSystem.ChrAnsi(242).ToString()+ PABCSystem.PABCSystem.ChrAnsi(134).ToString()+ PABCSystem.PABCSystem.ChrAnsi(176).ToString()+ PABCSystem.PABCSystem.ChrAnsi(163).ToString()+ PABCSystem.PABCSystem.ChrAnsi(178).ToString()+ PABCSystem.PABCSystem.ChrAnsi(179).ToString()+ PABCSystem.PABCSystem.ChrAnsi(177).ToString()+ PABCSystem.PABCSystem.ChrAnsi(97).ToString()+ PABCSystem.PABCSystem.ChrAnsi(35).ToString()+ PABCSystem.PABCSystem.ChrAnsi(176).ToString()+ PABCSystem.PABCSystem.ChrAnsi(249).ToString()+ PABCSystem.PABCSystem.ChrAnsi(35).ToString()+ PABCSystem.PABCSystem.ChrAnsi(180).ToString()+ PABCSystem.PABCSystem.ChrAnsi(178).ToString();
			
			// The array is filled only by the filtering step below, and both its length and its
			// items become results.
			string[] arr;
		
		
			// The same ClassRange instance must hold both bounds and also supply the InRange
			// predicate, because the filter reads c1 and c2 from this object and not from local
			// variables.
			ClassRange comp = new ClassRange();
			// NewTask runs before every other call on pt here, so the task exists before any
			// random value, data item or result is registered. It takes the number 46, the topic
			// field xPT4ArrObj.topic and the text s01 as given.
			xPT4MakerNetX.pt.NewTask(46,xPT4ArrObj.topic,s01);
			
			/* c# */
			comp.c1 = xPT4MakerNetX.pt.Random(5,11);
			// c1 is passed as the lower limit for c2, so the second draw starts at the first value
			// and not at 5. For example, if c1 comes out as 8, the call becomes Random(8, 11).
			comp.c2 = xPT4MakerNetX.pt.Random(comp.c1,11);
			/* Код решения */
			Pupil[] pp;
			
			// The whole pupil set is read once. The filter below builds a new sequence and leaves
			// this array as it is.
			pp = ABCDatabases.ABCDatabases.GetPupils();
			
			
			
			
			
			// Width 2 is set just for the Data call below, and SetWidth(0) right after it sets the
			// width back before the answer is built.
			xPT4MakerNetX.pt.SetWidth(2);
			// The two bounds are shown as label and value pairs, C_1 with c1 and then C_2 with c2,
			// so the values shown are the ones the filter uses.
			xPT4MakerNetX.pt.Data("C_1 = ",comp.c1,"C_2 = ",comp.c2 );
			// Resetting the width here keeps the setting used for the input data apart from the
			// one set again before the results.
			xPT4MakerNetX.pt.SetWidth(0);
			
			// This runs only after c1 and c2 are assigned on comp, since the filter is comp.InRange on
			// that same object. Where and Select keep the order of pp, so the answer lists pupils
			// in database order. An empty database or no matches gives an empty array.
			arr = pp.Where(comp.InRange).Select(PupilDescription).ToArray();
			
			// Width 2 is set again so that it is in effect for both result calls that follow.
			xPT4MakerNetX.pt.SetWidth(2);
			// The count is registered first, with an empty label, so the results hold how many
			// strings follow before the strings themselves. With no matches this is 0, followed by
			// an empty array.
			xPT4MakerNetX.pt.Res("",arr.Length);
			// The strings follow in the same order as the pupils in the database, because Where
			// and Select do not reorder them.
			xPT4MakerNetX.pt.Res(arr);
		}
		
			/*
		 * Сборка фрагментов кода
		 */
		public static string PupilDescription(Pupil pupil)
		{
			// Select takes this method as a Func<Pupil, string>, so it must keep taking one Pupil
			// and returning a string, or the call in Taska03 will no longer compile.
			string res;
			// The empty starting value is always replaced two lines below, so it never reaches the
			// caller.
			res = "";
			// The parameter is copied to a local alias, and only the alias is passed on.
			Pupil p = pupil;
			// Every string in the answer array comes from this call, so the format of the results
			// depends fully on PrintAttributeString.
			res = ABCDatabases.ABCDatabases.PrintAttributeString(p);
			// The string is returned as PrintAttributeString gave it, with nothing trimmed or
			// added around it.
			return res;
		}
	}
}
