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
            if (pt.CurrentTest() == 3) N = pt.Random(5, 10);
            var Pupils = ABCDatabases.ABCDatabases.GetPupils();

            pt.SetWidth(2);
            pt.Data("C_1 = ", Q.c1, "C_2 = ", Q.c2);
            pt.Data("K = ", N);
            pt.SetWidth(0);

            // Names come out in descending Pid order.
            var _DB1 = Pupils.Where(Q.FromFirstClass).OrderByDescending(l => l.Pid).Take(N).Select(l => l.Surname + " " + l.Name[0] + "." + l.Patronymic[0]).ToArray();
            var _DB2 = Pupils.Where(Q.FromSecondClass).OrderByDescending(l => l.Pid).Take(N).Select(l => l.Surname + " " + l.Name[0] + "." + l.Patronymic[0]).ToArray();

            pt.SetWidth(2);
            // Zip stops at the shorter array, so names beyond the smaller class's count are
            // dropped and DB always has even length.
            var DB = _DB1.Zip(_DB2, (firstPair, secondPair) => new string[] { firstPair, secondPair }).SelectMany(x => x).ToArray();

            // Pairs count, e.g. 3 and 5 names give 6 entries, so 3.
            pt.Res("", DB.Length / 2);
            pt.Res(DB);
        }
    }
}
