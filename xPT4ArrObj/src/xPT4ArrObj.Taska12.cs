/*
 * Builds one task: draws a random number C and shows it as input, keeps the pupils that pass
 * a.InClass, sorts them from tallest to shortest, and outputs how many remain followed by each
 * one's attribute string.
 */
using ABCDatabases;
using System;
using System.Linq;
using xPT4MakerNetX;

namespace xPT4ArrObj
{
  public partial class xPT4ArrObj
  {
    
    public static void Taska12()
    {
      OneClass a= new OneClass();
        pt.NewTask(46, topic, "ДОРОГУ ОСИЛИТ ИДУЩИЙ. ВСЕ ВИДИМОЕ ГЛАЗАМИ ЯВЛЯЕТСЯ НАМ" + "\r" +
                   "КАК РАЗ В ТУ САМУЮ СТОРОНУ, В КОТОРОМ НАПРАВЛЕН ВЗОР, ЕСЛИ МОЖНО ТАК" + "\r" +
                   "ВЫРАЗИТЬСЯ, ДУША" + "\r" + "\r" +
                   "В КАЖДОЙ ЧЕЛОВЕЧЕСКОЙ ДУШЕ ЕСТЬ СТРАННОСТИ, ОТЛИЧИЯ ИНОГО.");
      Pupil[] arr = ABCDatabases.ABCDatabases.GetPupils();
      
      a.c1 = pt.Random(5, 11);
      pt.SetWidth(2);
      pt.Data("C = ", a.c1);
      // Pupils of equal height keep their database order, because OrderByDescending is a stable
      // sort.
      var s1 = arr.Where(a.InClass).OrderByDescending(Key).Select(printing).ToArray();
      
      pt.SetWidth(2);
      pt.Res("",s1.Length);
      pt.Res(s1);
    }
    public static int Key(Pupil a)
    {
      Pupil p = a;
      return p.Height;
    }
    public static string printing(Pupil a)
    {
      string rv="";
      Pupil p = a;
      rv=ABCDatabases.ABCDatabases.PrintAttributeString(p);
      return rv;
      
    }
  }
  
}
