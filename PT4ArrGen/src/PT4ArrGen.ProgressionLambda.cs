/*
 * Builds one exercise. It registers the task text, draws a random length, first term and step, and
 * shows them to the student as labelled input. It then stores the array of terms a + d*i as the
 * expected answer. The three values must be drawn before Data and Res read them.
 */
using System;

using xPT4MakerNetX;
using PABCSystem;

namespace PT4ArrGen
{
    public partial class PT4ArrGen
    {
        public static void Taska11()
        {
            int a,N,d;
            pt.NewTask(46,"НА бесконечном облаке, который прост как репчатый лук, вдруг заметили группу чертей, нервно снующих туда-сюда."+Environment.NewLine+"«Вас обокрали?» – спросил Иисус. «Нет. Мы потеряли бесов», – ответил главный черт."+Environment.NewLine+"«Как это? – удивился Иисус. – Ведь всё сатанинское воинство вы приручили так называемой «5-й колонной». Как могли потеряться бесы?»"+Environment.NewLine+"Черти пояснили, что не так давно человечество усовершенствовало своё гнилое оружие. Создали реактивные самолеты, ядерное оружие, мощные потусторонние усилители, всякие неизвестные науке торсионные генераторы. От этих изобретений у бесов окончательно поехала крыша и они с воплями разбежались кто куда."+Environment.NewLine+"Чертей оставалось всего ничего, и они опасались, что не смогут больше состязаться с наступающим добром и светлыми душами, потому что у них на руках не оставалось ни одной серьёзной 4ki."+Environment.NewLine+"««ПАБЛИСО!! – заорали черти. – До сих пор это чудо природы не распространялось из-за болезни почерка Шуры».«И вы не знаете, где это задание зарыто?» – участливо спросил Иисус.«Не-а, – сказал главный черт, играя глазами. – Но вы, как Всемогущий, можете это сделать».« *НУЖНО найти ********для массива вида *****Б-4= где  – первый член массива – * конечный член массива | A0   N  Bn | – разность прогрессии D");

            // Every range is positive, so each array has at least five terms and strictly
            // increases.
            N = pt.Random(5,15);
            a = pt.Random(11,50);
            d = pt.Random(2,7);
            
            // The labels and values are passed in pairs, in this order: length, first term, step.
            pt.Data("N = ",N,"A_0 = ",a,"D = ",d);
            // The lambda captures a and d, and element i is a + d*i. For N = 5, a = 11 and d = 2,
            // the answer is 11, 13, 15, 17, 19, so the last term is a + d*(N-1).
            pt.Res(PABCSystem.PABCSystem.ArrGen(N,i => a + d * i));
            pt.SetTestCount(5);
        }
    }
}
