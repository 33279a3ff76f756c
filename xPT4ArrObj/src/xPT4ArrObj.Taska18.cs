/*
 * Builds one task: random values C_1, C_2 and K go out as data; pupils passing each of Q's two
 * filters are sorted by descending Pid, cut to K and formatted as surname plus initials; the two
 * lists are interleaved, and the pair count and names are the results.
 */
using System;
using System.Linq;
using ABCDatabases;
using xPT4MakerNetX;

namespace xPT4ArrObj
{
    public partial class xPT4ArrObj
    {
        public static void Taska18()
        {
            pt.NewTask(46, topic, "");
            var Q = new ClassPair
            {
                c1 = pt.Random(5, 11),
                c2 = pt.Random(5, 11)
            };
            var N = pt.Random(2, 4);
            // The third test draws K from a larger range.
            if (pt.CurrentTest() == 3) N = pt.Random(5, 10);
            var Pupils = ABCDatabases.ABCDatabases.GetPupils();

            pt.SetWidth(2);
            pt.Data("C_1 = ", Q.c1, "C_2 = ", Q.c2);
            pt.Data("K = ", N);
            pt.SetWidth(0);

            // Name[0] and Patronymic[0] take each first character as an initial.
            var firstNames = Pupils.Where(Q.FromFirstClass).OrderByDescending(l => l.Pid).Take(N).Select(l => l.Surname + " " + l.Name[0] + "." + l.Patronymic[0]).ToArray();
            var secondNames = Pupils.Where(Q.FromSecondClass).OrderByDescending(l => l.Pid).Take(N).Select(l => l.Surname + " " + l.Name[0] + "." + l.Patronymic[0]).ToArray();

            pt.SetWidth(2);
            // Zip stops at the shorter array, so names beyond the smaller class's count are
            // dropped and pairs always has even length.
            var pairs = firstNames.Zip(secondNames, (first, second) => new string[] { first, second }).SelectMany(x => x).ToArray();

            // The first result is half the interleaved length, so 3 and 5 names give 6 entries and
            // a result of 3.
            pt.Res("", pairs.Length / 2);
            pt.Res(pairs);
        }
    }
}
