/*
 * Defines a task group on shifting array elements. Task1–Task8 reuse existing tasks, while Task9
 * and Taska1 each build a new task: they generate a random even-length array and pass N, the array
 * and, for Taska1, K to pt.Data. They then pass the expected rearranged sequence to pt.Res.
 */
using xPT4MakerNetX;
using System;
using System.Linq;
using static xPT4MakerNetX.xPT4MakerNetX;
using static PABCSystem.PABCSystem;
using Object = System.Object;
namespace PT4ArrShift
{
    public class PT4ArrShift
    {
        public static void ez()
        {
        }
        public static void inittaskgroup() => pt.NewGroup("Сдвиги элементов массива", "Shifts of array elements", "И. И. Иванов, 2018");
        public static void activate(string S) => pt.ActivateNET(S);
        /// <summary>
        /// Task1–Task8 map to ZArray tasks 79–86, one number each, under this group's title.
        /// </summary>
        public static void Task1() => xPT4MakerNetX.xPT4MakerNetX.UseTask("ZArray", 79, "Сдвиги элементов массива");
        public static void Task2() => xPT4MakerNetX.xPT4MakerNetX.UseTask("ZArray", 80, "Сдвиги элементов массива");
        public static void Task3() => xPT4MakerNetX.xPT4MakerNetX.UseTask("ZArray", 81, "Сдвиги элементов массива");
        public static void Task4() => xPT4MakerNetX.xPT4MakerNetX.UseTask("ZArray", 82, "Сдвиги элементов массива");
        public static void Task5() => xPT4MakerNetX.xPT4MakerNetX.UseTask("ZArray", 83, "Сдвиги элементов массива");
        public static void Task6() => xPT4MakerNetX.xPT4MakerNetX.UseTask("ZArray", 84, "Сдвиги элементов массива");
        public static void Task7() => xPT4MakerNetX.xPT4MakerNetX.UseTask("ZArray", 85, "Сдвиги элементов массива");
        public static void Task8() => xPT4MakerNetX.xPT4MakerNetX.UseTask("ZArray", 86, "Сдвиги элементов массива");
        public static void Task9()
        {
            pt.NewTask(46, "Дан целочисленный массив из 2*N элементов. Поменяйте местами половины массива, то есть первые N элементов сделайте последними, а последние N — первыми. Выведите преобразованный массив на экран." + '\u242D');
            // Doubling keeps n even, so n / 2 splits the array into two equal halves.
            var n = 2 * pt.Random(5, 10);
            var a = ArrRandomReal(n, -9.0, 9.0);
            pt.Data("N = ", n);
            pt.Data(a);
            // Swapping halves means the second half is followed by the first; for n = 4, [1,2,3,4]
            // gives [3,4,1,2].
            pt.Res(a.Skip(n / 2).Concat(a.Take(n / 2)));
        }
        public static void Taska1()
        {
            pt.NewTask(46, "Дан целочисленный массив из 2*N элементов. Сдвиньте элементы массива на K элементов вправо (те элементы, которые выходят за пределы массива, переносятся в его начало)." + '\u242D');
            var n = 2 * pt.Random(5, 10);
            var a = ArrRandomReal(n, -9.0, 9.0);
            pt.Data("N = ", n);
            pt.Data(a);
            var k = pt.Random(1, n / 2 - 1);
            // Width 2 is set only around the K item and is restored to 0 right after it.
            xPT4MakerNetX.xPT4MakerNetX.SetWidth(2);
            pt.Data("K = ", k);
            xPT4MakerNetX.xPT4MakerNetX.SetWidth(0);
            // A right shift by k moves the last k elements to the front; for n = 4 and k = 1,
            // [1,2,3,4] gives [4,1,2,3].
            pt.Res(a.Skip(n - k).Concat(a.Take(n - k)));
        }
    }
}
