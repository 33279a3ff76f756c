/*
 * Registers an exercise to rotate three numbers left by one place, then generates three random
 * test cases pairing inputs with expected outputs.
 */
using g=PABCSystem;
using System.Numerics;
using System.Windows.Forms;
using static PT4.TaskMaker;

namespace xPT4AFunc
{
	public partial class xPT4AFunc
	{
	    public static void TaskA21()//GetShiftLeft3
	    {
	        NewTask(36, 
"Имеется строка из 3-х цифр. Произвести циклический сдвиг строки влево на 1 элемент."+'\r'+
"Пример входной строки:"+'\r'+
"1234"+'\r'+
"Пример выходной строки:"+'\r'+
"2134"
);
        for (var i = 1; i <= 3; ++i)
        {
       var r = g.PABCSystem.Random3(10.0, 99.0);
       double X1 = r.Item1, X2 = r.Item2, X3 = r.Item3;
        // Expected outputs are the inputs rotated left, so inputs 12, 34, 56 expect 34, 56, 12.
        GenDataF2("GetShiftLeft3", "X", "Y", "Z", i, X1,X2,X3, X2,X3,X1); 
        }
        // Matches the three cases generated above.
        SetTestCount(3);
    }
	}
}
