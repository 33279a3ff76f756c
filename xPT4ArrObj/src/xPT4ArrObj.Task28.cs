/*
 * Registers exercise 46, draws two random bounds as its input data, and emits the reference
 * result: the Country groups of the sample countries with N1 to N2 inhabitants, each with its
 * member count, highest count first, equal counts in alphabetical order, ten groups at most.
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
    var countries = ABCDatabases.ABCDatabases.GetCountries();
    int N1, N2;
    N1 = xPT4MakerNetX.xPT4MakerNetX.Random(500000, 1000000);
    // N2 takes N1 as its lower bound, so the pair comes out ordered.
    N2 = xPT4MakerNetX.xPT4MakerNetX.Random(N1, 1000000);
    Data("N_1 = ", N1, "N_2 = ", N2);
    var SL = countries.Where(c => N1 <= c.Population && c.Population <= N2).GroupBy(c => c.Country).Select(g => Tuple.Create(g.Key, g.Count())).OrderByDescending(g => g.Item2).ThenBy(g => g.Item1).Take(10).ToArray();
    SetWidth(9);
    foreach (var g in SL)
      Res("", g.Item1, "S = ", g.Item2);
  }
}
}
