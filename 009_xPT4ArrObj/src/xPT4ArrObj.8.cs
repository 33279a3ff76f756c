/*
 * Registers exercise 46, draws two random bounds as its input data, and emits the reference
 * result: every Country group from the sample countries with its member count, highest count
 * first.
 */
using ABCDatabases;

using System;
using System.Linq;
using System.IO;

using xPT4MakerNetX;
using static xPT4MakerNetX.pt;

namespace xPT4ArrObj
{
[Task(46)]
public partial class xPT4ArrObj
{
  public static void Task28()
  {
    NewTask(46, topic1,
"Для заданных N1<=1000000 i N2<=1000000 сформировать список SL непустых групп стран с одинаковой численностью населения с N1 до N2 включительно. Записи в списке должны представлять двойки вида (название группы налогообложения, количество стран в группе). Список должен быть в невозрастающем порядке по количеству стран в группе. Список должен содержать названия 10 самых больших групп. В случае идентичности количества стран в группе выводить группы в алфавитном порядке.");
    var countriesC = ABCDatabases.ABCDatabases.GetCountries();
    int N1, N2;
    N1 = xPT4MakerNetX.xPT4MakerNetX.Random(500000, 5000000);
    // N2 takes N1 as its lower bound, so the pair comes out ordered.
    N2 = xPT4MakerNetX.xPT4MakerNetX.Random(N1, 50000000);
    Data("N_1 = ", N1, "N_2 = ", N2);
    // OrderByDescending is a stable sort, so groups with equal counts stay in the order their keys
    // first appear in countriesC.
    var SL = countriesC.GroupBy(kc => kc.Country).Select(g => Tuple.Create(g.Key, g.Count())).OrderByDescending(g => g.Item2).ToArray();
    SetWidth(9);
    foreach (var g in SL)
      Res("", g.Item1, "S = ", g.Item2);
  }
}
}
