/*
 * Sets up a task, shows a random height H as input data, then outputs how many pupils are taller
 * than H, followed by their surnames.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Numerics;
using PT4 = xPT4MakerNetX.pt;
/*
* Сформировать Linq-запрос, возвращающий перечень учеников, 
*   чей рост больше введенной с клавиатуры величины Н
*/
namespace xPT4ArrObj
{
    public partial class xPT4ArrObj
    {
        public static void Taska01()
        {
            PT4.NewTask(46, topic, @"Сформировать Linq-запрос, возвращающий перечень учеников, 
чей рост больше введенной с клавиатуры величины Н");

            var h = PT4.Random(150, 210);

            ABCDatabases.Pupil[] pp = ABCDatabases.ABCDatabases.GetPupils();

            PT4.Data( "H = ", h );

            // The comparison is strict, so a pupil exactly H tall is left out; the query runs only
            // when ToArray is called.
            var qp = from p in pp
                    where p.pHeight > h
               select p.pLastName;

            string[] sp = qp.ToArray<string>();
            PT4.SetWidth(2);
            // The count is output before the names, so three taller pupils give 3 and then three
            // surnames.
            PT4.Res("", sp.Length);
            PT4.Res( sp );
        }

    }
}
