/*
 * Builds generated array-search exercises. Each TaskN method registers its statement text and
 * draws a length n and an array of small integers between 2 and 5. It then reshapes the array into
 * one of several variants, submits the array as input and computes the expected answer from that
 * same array, and finally sets how many tests run. Statement text is assembled by AnsiText from
 * integer code lists joined with carriage returns. Most tasks pick a variant at random but pin
 * each variant to a fixed test number, so every variant is exercised within the nine tests;
 * searches report a missing value as -1.
 */
using System;
using System.Linq;
using System.Numerics;

using System.Windows.Forms;



namespace xPT4ArrFind
{
	using g = PABCSystem;
	public class xPT4ArrFind
	{
		/// <summary>
		/// The static constructor runs once, before the first member of the class is used, so this
		/// call precedes any task or group setup.
		/// </summary>
		static xPT4ArrFind()
		{
			g.PABCSystem.dl();
		}

		public static void InitModule()
		{}

		/// <summary>
		/// Turns each integer into a character through ChrAnsi and appends them in order; an empty
		/// argument list yields an empty string.
		/// </summary>
		private static string AnsiText(params int[] codes)
		{
			string s = "";
			foreach (int c in codes) s += g.PABCSystem.ChrAnsi(c);
			return s;
		}
		
public static void inittaskgroup()
{
xPT4MakerNetX.pt.NewGroup("Поиск в массиве","Array search","И. П. Сидоров, 2018", 0);
}
/// <summary>
/// Passes S straight on to ActivateNET with no checks of its own.
/// </summary>
public static void activate(string S)
{
xPT4MakerNetX.pt.ActivateNET(S);
}
public static void Task1()
{
xPT4MakerNetX.pt.NewTask(0, AnsiText(178, 183, 163, 168, 230, 182, 38, 178, 36, 40, 49, 183, 167, 242, 235, 169, 35, 39, 228, 183, 179, 46, 239, 178, 169, 233, 179, 43, 180, 234, 177, 60, 129, 174, 174, 176, 169, 233, 52, 129, 37, 176, 172, 141, 67, 39, 183, 175, 46, 171, 168, 179, 232, 47, 83, 43, 232, 174) + "\r" + AnsiText(37, 145, 168, 242, 229, 178, 230, 227, 233, 176, 34, 168, 175, 43, 123, 173, 41, 37, 171, 174, 235, 176, 54, 172, 42, 180, 174, 166, 172, 170, 50, 102, 242, 39, 171, 234, 178, 237, 179, 41, 229, 170, 166, 149, 171, 58, 169, 40, 227, 168, 170, 237, 233, 67, 142, 169, 147, 240, 41, 170, 100, 173, 246, 174, 235, 174, 182, 162, 111, 37, 55, 169, 35));
int n = xPT4MakerNetX.pt.Random(5, 15);
// The randomly drawn variant is used on every test except the even-numbered ones below, which
// override it.
int task = xPT4MakerNetX.xPT4MakerNetX.Random(0, 3);
// Tests 2, 4, 6 and 8 force variants 0 to 3, so each variant is checked at least once whatever the
// random draws give.
switch (xPT4MakerNetX.pt.CurrentTest())
{
case 2: 
task = 0;
break;
case 4: 
task = 1;
break;
case 6: 
task = 2;
break;
case 8: 
task = 3;
break;
}
int[] A;
// Variant 0 keeps this array as drawn, so it may or may not contain 2 or 3.
A = g.PABCSystem.ArrRandom(n, 2, 5);
switch (task)
{
// Variant 1 replaces every 2 with a value from 3 to 5, leaving only 3 as a possible match.
case 1: A = A.Select(x => x == 2 ? xPT4MakerNetX.xPT4MakerNetX.Random(3, 5) : x).ToArray(); 
break;
// Variant 2 turns every 3 into 2 or 4 (twice 1 or 2), so only 2 can match.
case 2: A = A.Select(x => x == 3 ? 2 * xPT4MakerNetX.xPT4MakerNetX.Random(1, 2) : x).ToArray(); 
break;
// Variant 3 lifts every value below 4 to 4 or 5, so the expected answer is always false.
case 3: A = A.Select(x => x >= 4 ? x : xPT4MakerNetX.xPT4MakerNetX.Random(4, 5)).ToArray(); 
break;
}
xPT4MakerNetX.pt.Data("N = ", n);
xPT4MakerNetX.pt.Data(A);
// The answer is true when the array holds a 2 or a 3. For example, [4, 5, 3] gives true and [4, 5,
// 5] gives false.
xPT4MakerNetX.pt.Res("", g.PABCSystem.IndexOf(A, 2) > -1 || g.PABCSystem.IndexOf(A, 3) > -1);
xPT4MakerNetX.pt.SetTestCount(9);
}
public static void Task2()
{
xPT4MakerNetX.pt.NewTask(46, AnsiText(176, 181, 170, 170, 232, 175, 81, 171, 38, 42, 56, 181, 165, 234, 233, 167, 42, 43, 230, 176, 182, 135, 241, 180, 171, 231, 177, 35, 43, 232, 184, 64, 131, 167, 177, 178, 171, 235, 54, 132, 35, 168, 176, 167, 238, 43, 175, 168, 49, 173, 183, 181, 234, 50, 81, 35, 236, 181) + "\r" + AnsiText(35, 182, 235, 173, 174, 230, 249, 171, 136, 174, 35, 171, 245, 228, 171, 237, 182, 232, 173, 139, 165, 169, 232, 35, 174, 229, 181, 178, 36, 244, 35, 178, 99, 227, 229, 179, 232, 178, 173, 168, 36, 126, 176, 239, 201, 228, 176, 42, 235, 95, 55, 178, 39, 35, 163, 172, 181, 170, 105, 41, 48, 174, 168, 176, 183, 229, 179, 53, 171, 35, 173, 42));
int n = xPT4MakerNetX.pt.Random(5, 15);
int task = xPT4MakerNetX.xPT4MakerNetX.Random(0, 3);
switch (xPT4MakerNetX.pt.CurrentTest())
{
case 2: 
task = 0;
break;
case 4: 
task = 1;
break;
case 6: 
task = 2;
break;
case 8: 
task = 3;
break;
}
int[] A;
A = g.PABCSystem.ArrRandom(n, 2, 5);
switch (task)
{
// Variant 1 removes every 2 and every 5, which forces a false answer.
case 1: A = A.Select(x => x == 2 || x == 5 ? xPT4MakerNetX.xPT4MakerNetX.Random(3,4) : x).ToArray(); 
break;
// Variant 2 removes only the 2s, and variant 3 below removes only the 5s; each of these also
// forces false.
case 2: A = A.Select(x => x == 2 ? xPT4MakerNetX.xPT4MakerNetX.Random(3,5) : x).ToArray(); 
break;
case 3: A = A.Select(x => x == 5 ? xPT4MakerNetX.xPT4MakerNetX.Random(2,4) : x).ToArray(); 
break;
}
xPT4MakerNetX.pt.Data("N = ", n);
xPT4MakerNetX.pt.Data(A);
// True only when both a 2 and a 5 occur somewhere in the array, in either order.
xPT4MakerNetX.pt.Res("", g.PABCSystem.IndexOf(A, 2) > -1 && g.PABCSystem.IndexOf(A, 5) > -1);
xPT4MakerNetX.pt.SetTestCount(9);
}
public static void Task3()
{
xPT4MakerNetX.pt.NewTask(46, AnsiText(176, 181, 170, 170, 232, 175, 81, 171, 38, 42, 56, 181, 165, 234, 233, 167, 42, 43, 230, 176, 182, 135, 241, 180, 171, 231, 177, 35, 43, 232, 184, 64, 131, 167, 177, 178, 171, 235, 54, 132, 35, 168, 176, 167, 238, 43, 175, 168, 49, 173, 183, 181, 234, 50, 81, 35, 236, 181) + "\r" + AnsiText(35, 39, 42, 55, 168, 185, 171, 136, 174, 171, 174, 180, 165, 235, 142, 232, 173, 35, 176, 172, 177, 177, 229, 181, 178, 172, 41, 177, 172, 35, 229, 179, 232, 180, 237, 227, 180, 243, 239, 217, 228, 230, 175, 230, 55, 236, 39, 35, 163, 168, 180, 42, 41, 178, 185, 168, 176, 235, 35, 174, 176, 175, 250, 42) + "\r" + AnsiText(35, 99, 171, 171, 69, 234, 43, 172, 238, 229, 165, 112, 174, 229, 53, 35, 235, 39, 173, 163, 67, 42, 168, 229, 244, 57, 62, 181, 127, 171, 230, 102, 42, 177, 45, 173, 175));
int n = xPT4MakerNetX.pt.Random(5, 15);
int task = xPT4MakerNetX.xPT4MakerNetX.Random(0, 3);
switch (xPT4MakerNetX.pt.CurrentTest())
{
case 2: 
task = 0;
break;
case 4: 
task = 1;
break;
case 6: 
task = 2;
break;
case 8: 
task = 3;
break;
}
int[] A;
A = g.PABCSystem.ArrRandom(n, 2, 5);
switch (task)
{
// Variant 1 turns every 2 and 3 into 5, so the answer is true unless the array happens to contain
// no 5 at all.
case 1: A = A.Select(x => x == 2 || x == 3 ? 5 : x).ToArray(); 
break;
// Variant 2 draws from 2 to 4 only, so there is no 5 and the answer is false.
case 2: A = g.PABCSystem.ArrRandom(n, 2, 4); 
break;
// Variant 3 fills the array with 4s only, which gives false because no 5 is present.
case 3: A = g.PABCSystem.ArrRandom(n, 4, 4);
break;
}
xPT4MakerNetX.pt.Data("N = ", n);
xPT4MakerNetX.pt.Data(A);
// Requires a 5 and forbids both 2 and 3. For example, [4, 5, 4] gives true, while [5, 3, 4] gives
// false.
xPT4MakerNetX.pt.Res("", g.PABCSystem.IndexOf(A, 5) > -1 && g.PABCSystem.IndexOf(A, 2) == -1 && g.PABCSystem.IndexOf(A, 3) == -1);
xPT4MakerNetX.pt.SetTestCount(9);
}
public static void Task4()
{
xPT4MakerNetX.pt.NewTask(46, AnsiText(176, 181, 170, 170, 232, 175, 81, 171, 38, 42, 56, 181, 165, 234, 233, 167, 42, 43, 230, 176, 182, 135, 241, 180, 171, 231, 177, 35, 43, 232, 184, 64, 131, 167, 177, 178, 171, 235, 54, 132, 35, 168, 176, 167, 238, 43, 175, 168, 49, 173, 183, 181, 234, 50, 81, 35, 236, 181) + "\r" + AnsiText(35, 170, 42, 186, 170, 35, 235, 234, 178, 241, 178, 173, 49, 171, 182, 42, 177, 163, 242, 163, 181, 183, 54, 171, 178, 233, 229, 171, 178, 166, 236, 229, 242, 250, 185, 39, 237, 168, 228, 182, 175, 152, 171, 163, 183, 148, 180, 170, 172, 233, 168, 232, 249, 238, 238, 237, 174, 173, 39, 175, 184, 245, 176, 41, 47, 231, 234, 172, 243, 234, 35, 43, 236) + "\r" + AnsiText(238, 180, 42, 236, 233, 238, 177, 36, 170, 180, 164, 174, 229, 38, 176, 178, 177, 168, 168, 242, 181, 174, 181, 230, 35, 169, 166, 181, 38, 234, 240, 172, 38, 240, 247, 172, 61, 35, 171, 177, 170, 43, 165, 173, 235, 179, 246, 177, 173, 170, 163, 174, 175, 56, 169, 174, 227, 43, 167, 214, 243, 242, 171, 182, 36, 170, 179, 176, 145, 178, 38, 234, 230, 181, 47, 177, 238, 184) + "\r" + AnsiText(35, 180, 245, 166, 178, 179, 136, 174, 35, 168, 168, 43, 126, 232, 173, 47, 35, 228, 184, 169, 181, 178, 174, 183, 233, 242, 229, 179, 232, 175, 237, 178, 232, 35, 129, 228, 180, 42, 43, 175, 180, 35, 163, 165, 51, 57, 228, 178, 168, 176, 173, 173, 49, 177, 43, 42));
int n = xPT4MakerNetX.pt.Random(5, 15);
// The draw runs from 0 to 4, and any value without a case below leaves the full 2 to 5 array in
// place; the pin for test 8 lands on such a value.
int task = xPT4MakerNetX.xPT4MakerNetX.Random(0, 4);
switch (xPT4MakerNetX.pt.CurrentTest())
{
case 2: 
task = 0;
break;
case 4: 
task = 1;
break;
case 6: 
task = 2;
break;
case 8: 
task = 3;
break;
}
int[] A;
A = g.PABCSystem.ArrRandom(n, 2, 5);
switch (task)
{
// Variant 0 has neither a 2 nor a 5, variant 1 has no 5, and variant 2 has no 2.
case 0: A = g.PABCSystem.ArrRandom(n, 3, 4); 
break;
case 1: A = g.PABCSystem.ArrRandom(n, 2, 4); 
break;
case 2: A = g.PABCSystem.ArrRandom(n, 3, 5); 
break;
}
xPT4MakerNetX.pt.Data("N = ", n);
xPT4MakerNetX.pt.Data(A);
// A missing value becomes 1000, which is larger than any index of an array this short, so the
// absent value never counts as first.
int first2 = g.PABCSystem.IndexOf(A, 2); if (first2 == -1) first2 = 1000;
int first5 = g.PABCSystem.IndexOf(A, 5); if (first5 == -1) first5 = 1000;
// The result stays 0 only when both searches failed, because two distinct real indices can never
// be equal. For example, [3, 5, 2] gives first2 = 2 and first5 = 1, so the result is 5.
int res = 0;
if (first2 < first5) res = 2; else
if (first2 > first5) res = 5;
xPT4MakerNetX.pt.Res("", res);
xPT4MakerNetX.pt.SetTestCount(9);
}
public static void Task4a()
{
xPT4MakerNetX.pt.NewTask(46, AnsiText(176, 181, 170, 170, 232, 175, 81, 171, 38, 42, 56, 181, 165, 234, 233, 167, 42, 43, 230, 176, 182, 135, 241, 180, 171, 231, 177, 35, 43, 232, 184, 64, 131, 167, 177, 178, 171, 235, 54, 132, 35, 168, 176, 167, 238, 43, 175, 168, 49, 173, 183, 181, 234, 50, 81, 35, 236, 181) + "\r" + AnsiText(165, 182, 174, 179, 168, 178, 177, 178, 232, 178, 174, 172, 174, 236, 176, 168, 239, 185, 174, 118, 43, 168, 173, 172, 172, 166, 228, 217, 35, 171, 182, 36, 183, 144, 176, 235, 238, 176, 163, 227, 171, 181, 180, 35, 179, 176, 172, 236, 230, 233, 163, 173, 56, 39, 35, 47, 228, 232, 179, 185, 234, 41, 166, 184, 38, 139, 41, 35, 38, 236, 232, 173, 168, 173, 183) + "\r" + AnsiText(177, 172, 179, 165, 183, 169, 175, 185, 231, 173, 181, 178, 242, 177, 227, 168, 232, 52, 177, 181, 36, 176, 239, 36, 183, 176, 174, 232, 184, 176, 172, 181, 171, 178, 180, 177, 172, 234, 36, 167, 173, 62, 237, 185, 35, 176, 179, 38, 176, 85, 163, 172, 181, 172, 178, 43, 54));
int n = xPT4MakerNetX.pt.Random(5, 15);
// The array is redrawn until it holds at least two 2s, so the first and last 2 are different
// elements.
int[] A = g.PABCSystem.ArrRandom(n, 2, 5);
while (A.Count(x => x == 2) < 2) A = g.PABCSystem.ArrRandom(n, 2, 5);
xPT4MakerNetX.pt.Data("N = ", n);
xPT4MakerNetX.pt.Data(A);
// Counts the elements strictly between the first and last 2. For example, [2, 3, 4, 2] gives 3 - 0
// - 1 = 2, and two adjacent 2s give 0.
int res = g.PABCSystem.LastIndexOf(A, 2) - g.PABCSystem.IndexOf(A, 2) - 1;
xPT4MakerNetX.pt.Res("", res);
xPT4MakerNetX.pt.SetTestCount(5);
}
public static void Task5()
{
xPT4MakerNetX.pt.NewTask(46, AnsiText(176, 181, 170, 170, 232, 175, 81, 171, 38, 42, 56, 181, 165, 234, 233, 167, 42, 43, 230, 176, 182, 135, 241, 180, 171, 231, 177, 35, 43, 232, 184, 64, 131, 167, 177, 178, 171, 235, 54, 132, 35, 168, 176, 167, 238, 43, 175, 168, 49, 173, 183, 181, 234, 50, 81, 35, 236, 181) + "\r" + AnsiText(241, 172, 235, 175, 168, 172, 166, 165, 69, 177, 38, 182, 48, 176, 143, 176, 176, 35, 176, 39, 42, 171, 172, 234, 38, 138, 236, 229, 231, 42, 165, 43, 42, 233, 176, 165, 49, 39, 180, 182, 229, 180, 174, 240, 41, 171, 171, 177, 165, 181, 190, 167, 235, 242, 163, 236, 230, 181, 179, 184, 182, 168, 236, 168, 171, 168, 174, 238, 236) + "\r" + AnsiText(35, 181, 56, 181, 171, 229, 245, 178, 168, 238, 238, 181, 237, 35, 171, 240, 167, 42, 249, 172, 234, 168, 177, 184, 180, 236, 236, 179, 49, 213, 168, 231, 170, 183, 39, 168, 175, 168, 179, 239, 140, 38, 171, 171, 35, 172, 246, 178));
int n = xPT4MakerNetX.pt.Random(5, 15);
// There are three variants here, pinned to tests 2, 5 and 8.
int task = xPT4MakerNetX.xPT4MakerNetX.Random(0, 2);
switch (xPT4MakerNetX.pt.CurrentTest())
{
case 2: 
task = 0;
break;
case 5: 
task = 1;
break;
case 8: 
task = 2;
break;
}
int[] A;
A = g.PABCSystem.ArrRandom(n, 2, 5);
switch (task)
{
// The variants guarantee at least two 2s, at most one 2, or no 2, in that order; each loop redraws
// the whole array until its condition holds.
case 0: while (A.Count(x => x == 2) < 2) A = g.PABCSystem.ArrRandom(n, 2, 5); 
break;
case 1: while (A.Count(x => x == 2) > 1) A = g.PABCSystem.ArrRandom(n, 2, 5); 
break;
case 2: while (A.Count(x => x == 2) > 0) A = g.PABCSystem.ArrRandom(n, 2, 5); 
break;
}
xPT4MakerNetX.pt.Data("N = ", n);
xPT4MakerNetX.pt.Data(A);
// The second search starts just past the first 2, so it finds the second 2. For example, [2, 3, 2,
// 2] becomes [2, 3, 5, 2].
int k = g.PABCSystem.IndexOf(A, 2);
if (k > -1)
{
k = g.PABCSystem.IndexOf(A, 2, k + 1);
if (k > -1) A[k] = 5;
}
// The expected result is the array after that change; with fewer than two 2s, it equals the input.
xPT4MakerNetX.pt.Res(A);
xPT4MakerNetX.pt.SetTestCount(9);
}
public static void Task6()
{
xPT4MakerNetX.pt.NewTask(46, AnsiText(176, 181, 170, 170, 232, 175, 81, 171, 38, 42, 56, 181, 165, 234, 233, 167, 42, 43, 230, 176, 182, 135, 241, 180, 171, 231, 177, 35, 43, 232, 184, 64, 131, 167, 177, 178, 171, 235, 54, 132, 35, 168, 176, 167, 238, 43, 175, 168, 49, 173, 183, 181, 234, 50, 81, 35, 236, 181) + "\r" + AnsiText(177, 39, 181, 176, 174, 169, 237, 230, 178, 77, 167, 171, 182, 231, 232, 171, 236, 180, 176, 35, 229, 177, 172, 185, 174, 172, 183, 231, 138, 184, 230, 231, 183, 173, 35, 57, 184, 231, 176, 168, 234, 39, 172, 35, 234, 166, 248, 174, 240, 41, 227, 174, 234, 35, 35, 171, 222, 167, 175, 173, 136, 172, 50, 175, 41, 173, 175, 182, 175, 41, 165, 170, 233, 228, 168, 249, 236) + "\r" + AnsiText(35, 181, 56, 181, 171, 229, 245, 178, 168, 238, 238, 181, 237, 35, 171, 240, 167, 42, 249, 172, 234, 168, 177, 184, 180, 236, 236, 179, 49, 213, 168, 231, 170, 183, 39, 168, 175, 168, 179, 239, 140, 38, 171, 171, 35, 172, 246, 178));
int n = xPT4MakerNetX.pt.Random(5, 15);
int task = xPT4MakerNetX.xPT4MakerNetX.Random(0, 2);
switch (xPT4MakerNetX.pt.CurrentTest())
{
case 2: 
task = 0;
break;
case 5: 
task = 1;
break;
case 8: 
task = 2;
break;
}
int[] A;
A = g.PABCSystem.ArrRandom(n, 2, 5);
switch (task)
{
// The same three variants as the previous task, but the count is of 3s instead of 2s.
case 0: while (A.Count(x => x == 3) < 2) A = g.PABCSystem.ArrRandom(n, 2, 5); 
break;
case 1: while (A.Count(x => x == 3) > 1) A = g.PABCSystem.ArrRandom(n, 2, 5); 
break;
case 2: while (A.Count(x => x == 3) > 0) A = g.PABCSystem.ArrRandom(n, 2, 5); 
break;
}
xPT4MakerNetX.pt.Data("N = ", n);
xPT4MakerNetX.pt.Data(A);
// Starts from the last 3 and then searches again from the element before it to reach the
// second-to-last 3.
int k = g.PABCSystem.LastIndexOf(A, 3);
// Requiring k > 0 skips both the case of no 3 (-1) and the case of a last 3 at index 0, where no
// earlier element exists and k - 1 would be -1.
if (k > 0)
{
k = g.PABCSystem.LastIndexOf(A, 3, k - 1);
// For example, [3, 2, 3, 3] has its last 3 at index 3 and the previous one at index 2, giving [3,
// 2, 4, 3].
if (k > -1) A[k] = 4;
}
xPT4MakerNetX.pt.Res(A);
xPT4MakerNetX.pt.SetTestCount(9);
}
public static void Task7()
{
xPT4MakerNetX.pt.NewTask(46, AnsiText(176, 181, 170, 170, 232, 175, 81, 171, 38, 42, 56, 181, 165, 234, 233, 167, 42, 43, 230, 176, 182, 135, 241, 180, 171, 231, 177, 35, 43, 232, 184, 64, 131, 167, 177, 178, 171, 235, 54, 132, 35, 168, 176, 167, 238, 43, 175, 168, 49, 173, 183, 181, 234, 50, 81, 35, 236, 181) + "\r" + AnsiText(241, 181, 172, 175, 169, 170, 171, 165, 73, 177, 231, 54, 231, 43, 236, 176, 176, 35, 43, 180, 234, 171, 169, 183, 38, 138, 236, 35, 232, 42, 229, 43, 235, 233, 176, 165, 168, 234, 180, 169, 240, 180, 174, 240, 41, 35, 232, 177, 227, 171, 230, 167, 235, 171, 168, 245, 239, 240, 175, 184, 182, 168, 41, 173, 175, 35, 44, 238, 236) + "\r" + AnsiText(44, 242, 179, 36, 172, 38, 43, 245, 133, 241, 175, 176, 126, 172, 237, 35, 176, 163, 234, 177, 235, 235, 50, 182, 232, 229, 163, 182, 172, 237, 176, 235, 174, 35, 229, 35, 176, 241, 179, 42, 182, 171, 163, 227, 234, 171, 179, 249, 38, 177, 174, 174, 49, 177, 237, 184));
int n = xPT4MakerNetX.pt.Random(5, 15);
int task = xPT4MakerNetX.xPT4MakerNetX.Random(0, 3);
switch (xPT4MakerNetX.pt.CurrentTest())
{
case 2: 
task = 0;
break;
case 4: 
task = 1;
break;
case 6: 
task = 2;
break;
case 8: 
task = 3;
break;
}
int[] A;
A = g.PABCSystem.ArrRandom(n, 2, 5);
switch (task)
{
// The four variants require at least three 2s, at most two, at most one, or none, covering every
// way the later replacements can stop early.
case 0: while (A.Count(x => x == 2) < 3) A = g.PABCSystem.ArrRandom(n, 2, 5); 
break;
case 1: while (A.Count(x => x == 2) > 2) A = g.PABCSystem.ArrRandom(n, 2, 5); 
break;
case 2: while (A.Count(x => x == 2) > 1) A = g.PABCSystem.ArrRandom(n, 2, 5); 
break;
case 3: while (A.Count(x => x == 2) > 0) A = g.PABCSystem.ArrRandom(n, 2, 5); 
break;
}
xPT4MakerNetX.pt.Data("N = ", n);
xPT4MakerNetX.pt.Data(A);
int k = g.PABCSystem.IndexOf(A, 2);
if (k > -1)
{
k = g.PABCSystem.IndexOf(A, 2, k + 1);
// The second 2 becomes 4, and the search for the third 2 starts after it. For example, [2, 2, 3,
// 2, 2] becomes [2, 4, 3, 5, 2].
if (k > -1)
{
A[k] = 4; k = g.PABCSystem.IndexOf(A, 2, k + 1);
if (k > -1) A[k] = 5;
}
}
xPT4MakerNetX.pt.Res(A);
xPT4MakerNetX.pt.SetTestCount(9);
}
public static void Task8()
{
xPT4MakerNetX.pt.NewTask(46, AnsiText(176, 181, 170, 170, 232, 175, 81, 171, 38, 42, 56, 181, 165, 234, 233, 167, 42, 43, 230, 176, 182, 135, 241, 180, 171, 231, 177, 35, 43, 232, 184, 64, 131, 167, 177, 178, 171, 235, 54, 132, 35, 168, 176, 167, 238, 43, 175, 168, 49, 173, 183, 181, 234, 50, 81, 35, 236, 181) + "\r" + AnsiText(165, 182, 236, 179, 168, 178, 177, 178, 232, 178, 174, 172, 174, 236, 176, 168, 239, 185, 174, 86, 43, 171, 173, 172, 172, 166, 228, 133, 35, 171, 182, 36, 183, 144, 176, 235, 238, 176, 163, 227, 171, 181, 180, 35, 179, 176, 172, 236, 230, 233, 163, 173, 56, 39, 35, 47, 228, 232, 179, 185, 234, 41, 228, 184, 38, 139, 41, 35, 38, 236, 232, 173, 168, 173, 183) + "\r" + AnsiText(177, 233, 174, 38, 165, 180, 177, 172, 184, 166, 172, 35, 185, 237, 102, 235, 177, 174, 231, 185, 175, 169, 183, 172, 247, 174, 232, 184, 176, 172, 177, 236, 172, 163, 125, 176, 38, 184, 172, 168, 227, 177, 242, 178, 180, 227, 181, 36, 176, 239, 36, 55, 229, 43, 54));
int n = xPT4MakerNetX.pt.Random(5, 15);
int[] A = g.PABCSystem.ArrRandom(n, 2, 5);
while (A.Count(x => x == 2) < 3) A = g.PABCSystem.ArrRandom(n, 2, 5);
xPT4MakerNetX.pt.Data("N = ", n);
xPT4MakerNetX.pt.Data(A);
int k = g.PABCSystem.IndexOf(A, 2);
// k moves from the first 2 to the second, and k2 is the third 2.
k = g.PABCSystem.IndexOf(A, 2, k + 1);
int k2 = g.PABCSystem.IndexOf(A, 2, k + 1);
// Counts the elements strictly between the second and third 2. For example, [2, 3, 2, 4, 5, 2]
// gives 5 - 2 - 1 = 2.
xPT4MakerNetX.pt.Res("", k2 - k - 1);
xPT4MakerNetX.pt.SetTestCount(5);
}
public static void Task9()
{
xPT4MakerNetX.pt.NewTask(46, AnsiText(176, 181, 170, 170, 232, 175, 81, 171, 38, 42, 56, 181, 165, 234, 233, 167, 42, 43, 230, 176, 182, 135, 241, 180, 171, 231, 177, 35, 43, 232, 184, 64, 131, 167, 177, 178, 171, 235, 54, 132, 35, 168, 176, 167, 238, 43, 175, 168, 49, 173, 183, 181, 234, 50, 81, 35, 236, 181) + "\r" + AnsiText(174, 172, 172, 180, 166, 167, 178, 231, 175, 183, 176, 183, 173, 38, 185, 181, 181, 168, 35, 174, 233, 178, 57, 168, 166, 41, 36, 245, 174, 240, 181, 229, 231, 42, 172, 181, 172, 168, 238, 232, 174, 185, 35, 176, 179, 178, 234, 171, 145, 246, 178, 170, 184, 54, 169, 35, 35, 43, 168, 78, 173, 172, 163, 173, 172, 234, 172, 165, 101, 176, 38, 179, 229, 181, 136, 165, 43, 236) + "\r" + AnsiText(168, 172, 180, 43, 249, 38, 174, 235, 175, 179, 175, 137, 235, 168, 168, 176, 184, 206, 181, 173, 228, 177, 175, 245, 164, 42, 38, 229, 113, 168, 52, 54, 171, 178, 233, 168, 174, 185, 243, 185, 175, 228, 49, 228, 171, 178, 42, 42, 241, 174, 168, 38, 175, 43, 42, 179, 164, 171, 238, 175, 182, 237, 172, 171, 174, 234, 229, 38, 42, 36, 182, 180, 177, 228, 184, 237) + "\r" + AnsiText(176, 43, 168, 177, 209, 35, 43, 179, 228, 178, 171, 74, 179, 133, 174, 40, 56, 178, 176, 172, 67, 170, 232, 36, 234, 48, 222, 242, 242, 67, 40, 237, 172, 239, 45, 236, 178));
int n = xPT4MakerNetX.pt.Random(5, 15);
int task = xPT4MakerNetX.xPT4MakerNetX.Random(0, 2);
switch (xPT4MakerNetX.pt.CurrentTest())
{
case 2: 
task = 0;
break;
case 5: 
task = 1;
break;
case 8: 
task = 2;
break;
}
int[] A;
A = g.PABCSystem.ArrRandom(n, 2, 5);
switch (task)
{
case 0: while (A.Count(x => x == 2) < 2) A = g.PABCSystem.ArrRandom(n, 2, 5); 
break;
case 1: while (A.Count(x => x == 2) > 1) A = g.PABCSystem.ArrRandom(n, 2, 5); 
break;
case 2: while (A.Count(x => x == 2) > 0) A = g.PABCSystem.ArrRandom(n, 2, 5); 
break;
}
xPT4MakerNetX.pt.Data("N = ", n);
xPT4MakerNetX.pt.Data(A);
// Arrays without a 2 are returned unchanged, because the block below is skipped.
int k = g.PABCSystem.IndexOf(A, 2);
int k1,k2;
      if (k > -1)
      {
        k1 = g.PABCSystem.IndexOf(A, 2, k+1);
        // With no second 2, the zeroing runs to the end of the array instead.
        if (k1 == -1) k1 = A.Length;
        // Zeroes everything after the first 2 and before the next 2, keeping both 2s. For example,
        // [3, 2, 4, 5, 2, 4] becomes [3, 2, 0, 0, 2, 4], and [2, 4, 5] becomes [2, 0, 0].
        for (k2 = k+1; k2 <= k1-1; k2++) A[k2] = 0;
      }
xPT4MakerNetX.pt.Res(A);
xPT4MakerNetX.pt.SetTestCount(9);
}
}
}
