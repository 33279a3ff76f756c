/*
 * Registers a task with pt, draws a random N and reports it as data, then groups the countries
 * from ABCDatabases by continent and writes each country as a result line. Task30 runs once from
 * top to bottom: task text first, then data, then results in continent order. The small helpers
 * each return a key: kf gives the first item of a pair, and ke and kg give a Country's continent.
 */
using System;
using System.Data;
using System.Linq;
using xPT4MakerNetX;
using ABCDatabases;
namespace xPT4ArrObj
{
    
    public partial class xPT4ArrObj
    {
        public static string topic1=" -xxxx-  МАССИВЫ ОБЪЕКТОВ";
        public class Task30Data
        {
            public int n1;
        }
        /// <summary>
        /// Returns a.Continent, which is the same key the query in Task30 groups by.
        /// </summary>
        public static string ke(Country a) { string S1 = ""; var c = a; S1 = c.Continent; return S1; }
        /// <summary>
        /// Returns the string part of the pair, so ("IT-111", 4.5) gives "IT-111".
        /// </summary>
        public static string kf(Tuple<string, double> a) { string S1 = ""; var c = a; S1 = c.Item1; return S1; }
        public static void Task30()
        {
            var a = new Task30Data();
            pt.NewTask(46, xPT4ArrObj.topic1, "  Вариант 10.   Дан одномерный массив, содержащий шифр \n" +
"курса в бальной системе за экзаменационную сессию в соответствии со следующей таблицей \n\t\tIT-111\t\tIT-112\t\tIT-113\r\n" + "Иванова Н.Н.\t\t3,4,5,3\t\t3,4,4,5\t\t3,5,5,5\r\n" + "Игнатьева О.Н.\t\t4,5,5,4\t\t3,3,4,5\t\t2,5,5,4\r\n" + "Петрова С.С.\t\t4,5,3,4\t\t5,5,3,3\t\t3,5,2,3\r\n" + "Сидоров И.А\t\t4,4,3,3\t\t2,4,2,4\t\t4,5,3,5\r\n" + "Семёнова П.С.\t\t2,3,4,5\t\t4,5,5,4\t\t3,3,5,4\r\n" + "\t\tIT-114\t\tIT-115\r\n" + "Иванова Н.Н.\t\t3,2,3,2\t\t3,4,2,2\r\n" + "Игнатьева О.Н.\t\t2,2,2,3\t\t3,4,4,5\r\n" + "Петрова С.С.\t\t2,2,2,2\t\t5,5,3,3\r\n" + "Сидоров И.А\t\t4,3,2,4\t\t2,3,2,2\r\n" + "Семёнова П.С.\t\t3,2,3,4\t\t2,2,4,4\r\n\r\nСформировать одномерный массив  List, содержащий информацию о студентах, сдавших все предметы,\r\nуказав для них средний балл за сессию. Вывести данные в виде таблицы. В каждой группе данные должны быть отсортированы по среднему \r\nбаллу за экзаменационную сессию. Дополнительное задание: \r\nопределить по одному студенту, который имеет наибольший средний балл в каждой группе. Отсортировать студентов по результатам экзаменационной сессии, указав их место в каждой группе.") ;
            var countries = ABCDatabases.ABCDatabases.GetCountries();
            a.n1= xPT4MakerNetX.xPT4MakerNetX.Random(2, 12); pt.Data("N = ", a.n1);

            // Because ordering comes before grouping, the groups come out in ascending continent
            // order.
            var byContinent = from b in countries orderby b.Continent group b by b.Continent;
            // ToArray runs the query once, so the loop below works over a fixed set of groups.
            byContinent =byContinent.ToArray();
            pt.SetWidth(9);
            foreach (var z in byContinent)
            {
                // Writes one result per country with an empty label, finishing each continent's
                // group before the next begins.
                foreach (var zz in z) pt.Res("", ABCDatabases.ABCDatabases.PrintAttributeString(zz));

            }
        }
        public static string kg(Country a) { string S1 = ""; var c = a; S1 = c.Continent; return S1; }


    }
}
