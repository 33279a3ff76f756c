/*
 * Builds task data for the PT4 task maker. Helpers draw random pairs, write labelled input values
 * with their expected results, and start a task with its text. Each GenData method puts its inputs
 * and result on a row chosen from the index passed in, and labels each value with a parameter name
 * plus that index. TaskA01 ties these together: it calls NewTask first so the task exists, then
 * adds three rows of data through GenDataF, and sets the test count last.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.IO;
using System.Runtime;
using System.Numerics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using PT4;
using System.Linq.Expressions;

namespace xPT4AFunc
{
	using PABCSystem = PABCSystem.PABCSystem;

	[PT4AClass()]
	public partial class xPT4AFunc
	{
		
		public static void ea()
		{
			
		}
		/// <summary>
		/// Returns two independent draws from the same range, so the two values may be equal and
		/// need not be in order.
		/// </summary>
		public static Tuple<int,int> Random2x(int A, int B)
		{
			return Tuple.Create(PABCSystem.Random(A, B), PABCSystem.Random(A, B));
			
		}
		/// <summary>
		/// Scales both bounds by 100 and rounds them, draws an integer in that range and divides by
		/// 100, then adds a fraction below 0.0000001. For A = 1.5 and B = 2.5, a draw of 187 gives
		/// about 1.87. The two components are drawn separately.
		/// </summary>
		public static Tuple<double,double> Random2x(double A, double B)
		{
			return Tuple.Create(PABCSystem.Random(PABCSystem.Round(A * 100), PABCSystem.Round(B * 100)) / 100.0 + PABCSystem.Random() * 0.0000001, PABCSystem.Random(PABCSystem.Round(A * 100), PABCSystem.Round(B * 100)) / 100.0 + PABCSystem.Random() * 0.0000001);
			
		}
		/// <summary>
		/// Writes two integer inputs on row num + 1, at horizontal positions 100 and 200 with width
		/// 3. The result goes on the same row at position 0 with width 4, so calls with num 1 to 3
		/// fill rows 2 to 4. Each label joins the given name, "_" and num through df.
		/// </summary>
		public static void GenDataF(string name, string par1, string par2, int num, int p1, int p2, int r)
		{
			PT4.TaskMaker.DataN(PABCSystem.df(par1 + "_", num) + " = ", p1, 100, num + 1, 3);
			PT4.TaskMaker.DataN(PABCSystem.df(par2 + "_", num) + " = ", p2, 200, num + 1, 3);
			// The result label nests df twice so that both parameters carry the index, in the form
			// name(par1_…, par2_…) = .
			PT4.TaskMaker.ResultN(PABCSystem.df(PABCSystem.df(name + "(" + par1 + "_", num) + ", " + par2 + "_", num) + ") = ", r, 0, num + 1, 4);
			
		}
		/// <summary>
		/// Single-argument form in which the caller chooses the widths: len1 for the input and len2
		/// for the result. Both sit at position 0 on row num + 1, in the data and result sections
		/// respectively.
		/// </summary>
		public static void GenDataF1(string name, string par1, int num, int len1, int len2, int p, int r)
		{
			PT4.TaskMaker.DataN(PABCSystem.df(par1 + "_", num) + " = ", p, 0, num + 1, len1);
			PT4.TaskMaker.ResultN(PABCSystem.df(name + "(" + par1 + "_", num) + ") = ", r, 0, num + 1, len2);
			
		}
		/// <summary>
		/// Same layout as the integer overload, but writes real values through DataR and ResultR.
		/// </summary>
		public static void GenDataF1(string name, string par1, int num, int len1, int len2, double p, double r)
		{
			PT4.TaskMaker.DataR(PABCSystem.df(par1 + "_", num) + " = ", p, 0, num + 1, len1);
			PT4.TaskMaker.ResultR(PABCSystem.df(name + "(" + par1 + "_", num) + ") = ", r, 0, num + 1, len2);
			
		}
		/// <summary>
		/// Unlike the other helpers, this one uses row num rather than num + 1. The boolean result
		/// takes no width argument.
		/// </summary>
		public static void GenDataB(string name, string par1, int num, int len, int p, bool r)
		{
			PT4.TaskMaker.DataN(PABCSystem.df(par1 + "_", num) + " = ", p, 0, num, len);
			PT4.TaskMaker.ResultB(PABCSystem.df(name + "(" + par1 + "_", num) + ") = ", r, 0, num);
			
		}
		/// <summary>
		/// Places three inputs of equal width len at positions 100, 0 and 200 on row num + 1. A
		/// boolean result follows, labelled with all three indexed names.
		/// </summary>
		public static void GenDataB3(string name, string par1, string par2, string par3, int num, int len, int p1, int p2, int p3, bool r)
		{
			PT4.TaskMaker.DataN(PABCSystem.df(par1 + "_", num) + " = ", p1, 100, num + 1, len);
			PT4.TaskMaker.DataN(PABCSystem.df(par2 + "_", num) + " = ", p2, 0, num + 1, len);
			PT4.TaskMaker.DataN(PABCSystem.df(par3 + "_", num) + " = ", p3, 200, num + 1, len);
			PT4.TaskMaker.ResultB(PABCSystem.df(PABCSystem.df(PABCSystem.df(name + "(" + par1 + "_", num) + ", " + par2 + "_", num) + ", " + par3 + "_", num) + ") = ", r, 0, num + 1);
			
		}
		
		/// <summary>
		/// Creates a task with no key argument and then sets its text; the text call has to follow
		/// CreateTask.
		/// </summary>
		public static void NewTask(string s)
		{
			PT4.TaskMaker.CreateTask();
			PT4.TaskMaker.TaskText(s);
			
		}
		/// <summary>
		/// Passes the key with an empty second argument to CreateTask before setting the text.
		/// </summary>
		public static void NewTask(int key, string s)
		{
			PT4.TaskMaker.CreateTask(key, "");
			PT4.TaskMaker.TaskText(s);
			
		}
		public static void TaskA01()
		{
			// The task text is assembled from ChrAnsi codes, with "\r" breaking it into lines.
			NewTask(36, PABCSystem.ChrAnsi(178).ToString()+PABCSystem.ChrAnsi(179)+PABCSystem.ChrAnsi(230)+PABCSystem.ChrAnsi(237)+PABCSystem.ChrAnsi(229)+PABCSystem.ChrAnsi(142)+PABCSystem.ChrAnsi(174)+PABCSystem.ChrAnsi(181)+PABCSystem.ChrAnsi(168)+PABCSystem.ChrAnsi(178)+PABCSystem.ChrAnsi(50)+PABCSystem.ChrAnsi(202)+PABCSystem.ChrAnsi(179)+PABCSystem.ChrAnsi(114)+PABCSystem.ChrAnsi(185)+PABCSystem.ChrAnsi(116)+PABCSystem.ChrAnsi(174)+PABCSystem.ChrAnsi(44)+PABCSystem.ChrAnsi(36)+PABCSystem.ChrAnsi(128)+PABCSystem.ChrAnsi(72)+PABCSystem.ChrAnsi(134)+PABCSystem.ChrAnsi(49)+PABCSystem.ChrAnsi(52)+PABCSystem.ChrAnsi(125)+PABCSystem.ChrAnsi(171)+PABCSystem.ChrAnsi(113)+PABCSystem.ChrAnsi(171)+PABCSystem.ChrAnsi(90)+PABCSystem.ChrAnsi(236)+PABCSystem.ChrAnsi(89)+PABCSystem.ChrAnsi(162)+PABCSystem.ChrAnsi(249)+PABCSystem.ChrAnsi(178)+PABCSystem.ChrAnsi(181)+PABCSystem.ChrAnsi(180)+PABCSystem.ChrAnsi(231)+PABCSystem.ChrAnsi(237)+PABCSystem.ChrAnsi(240)+PABCSystem.ChrAnsi(35)+PABCSystem.ChrAnsi(231)+PABCSystem.ChrAnsi(183)+PABCSystem.ChrAnsi(147)+PABCSystem.ChrAnsi(237)+PABCSystem.ChrAnsi(183)+PABCSystem.ChrAnsi(235)+PABCSystem.ChrAnsi(170)+PABCSystem.ChrAnsi(244)+PABCSystem.ChrAnsi(34)+PABCSystem.ChrAnsi(250)+PABCSystem.ChrAnsi(232)+PABCSystem.ChrAnsi(240)+PABCSystem.ChrAnsi(236)+PABCSystem.ChrAnsi(35)+PABCSystem.ChrAnsi(36)+PABCSystem.ChrAnsi(179)+PABCSystem.ChrAnsi(120)+PABCSystem.ChrAnsi(38)+PABCSystem.ChrAnsi(108)+PABCSystem.ChrAnsi(179)+PABCSystem.ChrAnsi(112)+PABCSystem.ChrAnsi(232)+PABCSystem.ChrAnsi(71)+PABCSystem.ChrAnsi(135)+PABCSystem.ChrAnsi(40)+"\r"+PABCSystem.ChrAnsi(57)+PABCSystem.ChrAnsi(167)+PABCSystem.ChrAnsi(49)+PABCSystem.ChrAnsi(233)+PABCSystem.ChrAnsi(170)+PABCSystem.ChrAnsi(176)+PABCSystem.ChrAnsi(238)+PABCSystem.ChrAnsi(235)+PABCSystem.ChrAnsi(177)+PABCSystem.ChrAnsi(42)+PABCSystem.ChrAnsi(167)+PABCSystem.ChrAnsi(241)+PABCSystem.ChrAnsi(234)+PABCSystem.ChrAnsi(169)+PABCSystem.ChrAnsi(43)+PABCSystem.ChrAnsi(173)+PABCSystem.ChrAnsi(71)+PABCSystem.ChrAnsi(54)+PABCSystem.ChrAnsi(98)+PABCSystem.ChrAnsi(238)+PABCSystem.ChrAnsi(137)+PABCSystem.ChrAnsi(234)+PABCSystem.ChrAnsi(74)+PABCSystem.ChrAnsi(40)+PABCSystem.ChrAnsi(131)+PABCSystem.ChrAnsi(242)+PABCSystem.ChrAnsi(63)+PABCSystem.ChrAnsi(174)+PABCSystem.ChrAnsi(132)+PABCSystem.ChrAnsi(235)+PABCSystem.ChrAnsi(67)+PABCSystem.ChrAnsi(176)+PABCSystem.ChrAnsi(44)+PABCSystem.ChrAnsi(175)+PABCSystem.ChrAnsi(43)+PABCSystem.ChrAnsi(122)+PABCSystem.ChrAnsi(184)+PABCSystem.ChrAnsi(38)+PABCSystem.ChrAnsi(179)+PABCSystem.ChrAnsi(177)+PABCSystem.ChrAnsi(247)+PABCSystem.ChrAnsi(231)+PABCSystem.ChrAnsi(179)+PABCSystem.ChrAnsi(40)+PABCSystem.ChrAnsi(170)+PABCSystem.ChrAnsi(134)+PABCSystem.ChrAnsi(229)+PABCSystem.ChrAnsi(71)+PABCSystem.ChrAnsi(174)+PABCSystem.ChrAnsi(135)+PABCSystem.ChrAnsi(233)+PABCSystem.ChrAnsi(43)+PABCSystem.ChrAnsi(242)+PABCSystem.ChrAnsi(168)+PABCSystem.ChrAnsi(182)+PABCSystem.ChrAnsi(176)+PABCSystem.ChrAnsi(180)+PABCSystem.ChrAnsi(38)+PABCSystem.ChrAnsi(168)+PABCSystem.ChrAnsi(126)+PABCSystem.ChrAnsi(43)+PABCSystem.ChrAnsi(71)+PABCSystem.ChrAnsi(133)+"\r"+PABCSystem.ChrAnsi(176)+PABCSystem.ChrAnsi(169)+PABCSystem.ChrAnsi(241)+PABCSystem.ChrAnsi(38)+PABCSystem.ChrAnsi(173)+PABCSystem.ChrAnsi(37)+PABCSystem.ChrAnsi(237)+PABCSystem.ChrAnsi(125)+PABCSystem.ChrAnsi(72)+PABCSystem.ChrAnsi(179)+PABCSystem.ChrAnsi(48)+PABCSystem.ChrAnsi(234)+PABCSystem.ChrAnsi(241)+PABCSystem.ChrAnsi(233)+PABCSystem.ChrAnsi(231)+PABCSystem.ChrAnsi(238)+PABCSystem.ChrAnsi(137)+PABCSystem.ChrAnsi(174)+PABCSystem.ChrAnsi(235)+PABCSystem.ChrAnsi(238)+PABCSystem.ChrAnsi(235)+PABCSystem.ChrAnsi(171)+PABCSystem.ChrAnsi(174)+PABCSystem.ChrAnsi(172)+PABCSystem.ChrAnsi(36)+PABCSystem.ChrAnsi(128)+PABCSystem.ChrAnsi(166)+PABCSystem.ChrAnsi(134)+PABCSystem.ChrAnsi(179)+PABCSystem.ChrAnsi(179)+PABCSystem.ChrAnsi(164)+PABCSystem.ChrAnsi(142)+PABCSystem.ChrAnsi(235)+PABCSystem.ChrAnsi(179)+PABCSystem.ChrAnsi(241)+PABCSystem.ChrAnsi(236)+PABCSystem.ChrAnsi(176)+PABCSystem.ChrAnsi(168)+PABCSystem.ChrAnsi(236)+PABCSystem.ChrAnsi(171)+PABCSystem.ChrAnsi(34)+PABCSystem.ChrAnsi(55)+PABCSystem.ChrAnsi(46)+PABCSystem.ChrAnsi(184)+PABCSystem.ChrAnsi(71)+PABCSystem.ChrAnsi(177)+PABCSystem.ChrAnsi(229)+PABCSystem.ChrAnsi(230)+PABCSystem.ChrAnsi(35)+PABCSystem.ChrAnsi(38)+PABCSystem.ChrAnsi(250)+PABCSystem.ChrAnsi(49)+PABCSystem.ChrAnsi(38)+PABCSystem.ChrAnsi(176)+PABCSystem.ChrAnsi(180)+PABCSystem.ChrAnsi(236)+PABCSystem.ChrAnsi(50)+PABCSystem.ChrAnsi(231)+PABCSystem.ChrAnsi(135)+PABCSystem.ChrAnsi(40));
			for (var i = 1; i <= 3; i += 1)
			{
				int A;
				int B;
				{
					// A lies in -30..10, and adding 1..20 keeps B strictly above A. B is therefore
					// at most 30, and the range always holds at least two numbers.
					A = PABCSystem.Random(-30, 10);
					B = A + PABCSystem.Random(1, 20);
				}
				// The expected result is the sum over the inclusive Range from A to B. For A = -2
				// and B = 1 it is -2 + -1 + 0 + 1 = -2.
				GenDataF("SumRange", "A", "B", i, A, B, PABCSystem.Range(A, B).Sum());
			}
			// Sets the test count to 3 once the data for all three rows has been generated.
			PT4.TaskMaker.SetTestCount(3);
			
		}
	}
}
