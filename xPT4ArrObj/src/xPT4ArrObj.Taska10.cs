using System;
using ABCDatabases;
using System.Windows.Forms;
using System.Linq;
using System.Numerics;
using xPT4MakerNetX;

namespace xPT4ArrObj
{
    public partial class xPT4ArrObj
    {

        public static void Taska10()
        {
            // --- Данные шаблона ---
            int c1 = 0;
            int c2 = 0;
            int h1 = 0;
            int h2 = 0;
            // --- Условия ---
            string text = "Имеются два человека с ростами H_1 и H_2";
            // Each "\r" starts a new line of the statement text.
            text += "\r" + "см. Каждый человек весит соответственно C_1 и C_2 кг.";
            text += "\r" + "Пара называется сопоставимой, если разность весов в";
            text += "\r" + "кг этих двух людей совпадает с разностью их ростов в см.";
            text += "\r" + "Для двух людей с указанными ростами и весами";
            text += "\r" + "выясните, образуют ли они сопоставимую пару.";
            text += "\r" + "Если пара является сопоставимой, ответ положительный,";
            text += "\r" + "иначе – отрицательный.";
            pt.NewTask(46, topic, text);
            // --- Записанные в массиве данные ---
            Pupil[] ar = ABCDatabases.ABCDatabases.GetPupils();
            // --- Восстановление параметров теста ---
            int sign1 = xPT4MakerNetX.xPT4MakerNetX.Random(0, 2);
            int sign2 = xPT4MakerNetX.xPT4MakerNetX.Random(0, 2);
            // Tests 4 and 6 force a zero sign for the first and second answer; test 5 and all
            // other tests keep both random.
            switch (pt.CurrentTest())
            {
                case 4: sign1 = 0; break;
                case 5: break;
                case 6: sign2 = 0; break;
            }
            // --- Генерация пары ---
            int ans1 = -1;
            // Starting both answers at -1 fails the sign check for any non-negative sign1 or
            // sign2, so values are drawn at least once.
            int ans2 = -1;
            // Values are drawn again until the sign of each answer matches the sign picked for it
            // in sign1 and sign2.
            while ((Math.Sign(ans1) != Math.Sign(sign1)) | (Math.Sign(ans2) != Math.Sign(sign2)))
            {
                c1 = pt.Random(5, 11);
                c2 = pt.Random(5, 11);
                h1 = pt.Random(150, 210);
                h2 = pt.Random(150, 210);
                // --- Ответ ---
                ans1 =
                    (from p in ar
                        where (p.Height > h1) && (p.Height < h2)
                        select p.Height).DefaultIfEmpty().Min();

                // With DefaultIfEmpty, Min and Max give 0 rather than throwing when no height
                // passes the filter.
                ans2 =
                    (from p in ar
                        where (p.Cls > c1) && (p.Cls < c2)
                        select p.Height).DefaultIfEmpty().Max();
            }

            // Установка кол-во знаков для вывода результата
            pt.SetWidth(3);
            // --- Отправка заодания ---
            pt.Data(
                "C_1 = ", c1,
                "C_2 = ", c2);
            pt.Data(
                "H_1 = ", h1,
                "H_2 = ", h2);
            pt.Res(
                "A_1 = ", ans1,
                "A_2 = ", ans2
            );

            pt.SetTestCount(9);
        }
    }
}
