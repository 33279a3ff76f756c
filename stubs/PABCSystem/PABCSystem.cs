/*
 * Stand-in for the Pascal system unit (outside code): only the members that the task groups call,
 * written from their callers. Random values come from one System.Random; bounds are inclusive.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PABCSystem
{
    public static class PABCSystem
    {
        static readonly Random random = new Random();

        public static char ChrAnsi(int c) => (char)c;

        public static int Random(int a, int b) => random.Next(a, b + 1);
        public static double Random(double a, double b) => a + random.NextDouble() * (b - a);
        public static double Random() => random.NextDouble();
        public static Tuple<int, int, int> Random3(int a, int b) => Tuple.Create(Random(a, b), Random(a, b), Random(a, b));
        public static Tuple<double, double, double> Random3(double a, double b) => Tuple.Create(Random(a, b), Random(a, b), Random(a, b));

        /// <summary>Nearest integer, halves away from zero.</summary>
        public static int Round(double x) => (int)Math.Round(x, MidpointRounding.AwayFromZero);
        public static int Sign(double x) => Math.Sign(x);
        public static bool Odd(int x) => x % 2 != 0;
        public static int Abs(int x) => Math.Abs(x);
        /// <summary>True when x lies in a..b, both ends included.</summary>
        public static bool Between(int x, int a, int b) => a <= x && x <= b;
        public static string df(string s, int n) => s + n;
        public static IEnumerable<int> Range(int a, int b) => Enumerable.Range(a, Math.Max(b - a + 1, 0));

        /// <summary>Called once by a group's static constructor; prepares nothing in this stand-in.</summary>
        public static void dl() { }

        public static int[] ArrRandom(int n, int a, int b) => ArrGen(n, i => Random(a, b));
        public static double[] ArrRandomReal(int n, double a, double b) => ArrGen(n, i => Random(a, b));
        public static T[] ArrFill<T>(int n, T x) => ArrGen(n, i => x);
        public static T[] Arr<T>(params T[] a) => a;
        public static T[] ArrGen<T>(int n, Func<int, T> f) => Enumerable.Range(0, n).Select(f).ToArray();

        /// <summary>a_0 = first, a_k = next(a_(k-1)).</summary>
        public static T[] ArrGen<T>(int n, T first, Func<T, T> next)
        {
            var a = new T[n];
            for (int k = 0; k < n; k++) a[k] = k == 0 ? first : next(a[k - 1]);
            return a;
        }

        /// <summary>a_0, a_1 given, a_k = next(a_(k-2), a_(k-1)).</summary>
        public static T[] ArrGen<T>(int n, T a0, T a1, Func<T, T, T> next)
        {
            var a = new T[n];
            for (int k = 0; k < n; k++) a[k] = k == 0 ? a0 : k == 1 ? a1 : next(a[k - 2], a[k - 1]);
            return a;
        }

        public static int IndexOf(int[] a, int x) => Array.IndexOf(a, x);
        public static int IndexOf(int[] a, int x, int start) => Array.IndexOf(a, x, start);
        public static int LastIndexOf(int[] a, int x) => Array.LastIndexOf(a, x);
        public static int LastIndexOf(int[] a, int x, int start) => Array.LastIndexOf(a, x, start);

        /// <summary>Concatenation: the elements of a, then those of b.</summary>
        public static T[] ds<T>(this IEnumerable<T> a, IEnumerable<T> b) => a.Concat(b).ToArray();

        /// <summary>Repetition: the elements of a, n times over.</summary>
        public static T[] dt<T>(this IEnumerable<T> a, int n) => Enumerable.Repeat(a, n).SelectMany(x => x).ToArray();
        public static T[] dt<T>(this int n, IEnumerable<T> a) => a.dt(n);
    }

    /// <summary>
    /// Odd, Abs and Between called as x.Odd(), x.Abs().Between(a, b). They stand in a class of their
    /// own: `using static PABCSystem.PABCSystem;` does not make extension methods callable as Odd(x),
    /// and one class cannot hold a plain and an extension method of the same signature.
    /// </summary>
    public static class PABCSystemExtensions
    {
        public static bool Odd(this int x) => PABCSystem.Odd(x);
        public static int Abs(this int x) => PABCSystem.Abs(x);
        public static bool Between(this int x, int a, int b) => PABCSystem.Between(x, a, b);
    }
}
