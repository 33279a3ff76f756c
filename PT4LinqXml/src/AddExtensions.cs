/*
 * Adds extension helpers that join any sequence into one string and split a string on a
 * whole-string separator, with the overloads that take no separator defaulting to a single space.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;

namespace PT4LinqXml
{
    [SecuritySafeCritical]
    static class AddExtensions
    {
        #region IEnumerable<T>

        [SecuritySafeCritical]
        public static string Combine<T>(this IEnumerable<T> src, string separator)
        {
            // Appends each item followed by the separator, then cuts the one trailing separator:
            // items 1 and 2 with "," build "1,2," and return "1,2", while an empty sequence gives
            // "".
            return src.Aggregate("",
                                 (seed, s) => seed + s.ToString() + separator,
                                 s => separator.Length > 0 && s.Length >= separator.Length ? s.Remove(s.Length - separator.Length) : s);
        }
        [SecuritySafeCritical]
        public static string Combine<T>(this IEnumerable<T> src)
        {
            return src.Combine(" ");
        }

        #endregion IEnumerable<T>

        #region string

        [SecuritySafeCritical]
        public static string[] Split(this string src, string separator, bool removeEmptyEntries)
        {
            return src.Split(new[] { separator },
                             removeEmptyEntries ? StringSplitOptions.RemoveEmptyEntries
                                                : StringSplitOptions.None);
        }
        [SecuritySafeCritical]
        public static string[] Split(this string src, string separator)
        {
            // Empty entries are dropped by default, so "a,,b" split on "," gives two parts.
            return src.Split(separator, true);
        }
        [SecuritySafeCritical]
        public static string[] Split(this string src)
        {
            return src.Split(" ", true);
        }

        #endregion string
    }
}
