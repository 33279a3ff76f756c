/*
 * Two task generators over the pupil records from ABCDatabases.GetPupils. Each registers its task
 * text with pt.NewTask, draws random parameters, filters the array with LINQ and passes results to
 * pt.Res. Taska04 keeps pupils whose Age lies strictly between c1 and c2, and reports both the
 * match count and each match's attribute string. Taska05 redraws a height threshold until the
 * number of taller pupils equals a random target, then reports only that count.
 */
using System;
using xPT4MakerNetX;
using System.Linq;
using ABCDatabases;

namespace xPT4ArrObj
{
    public partial class xPT4ArrObj
    {
        
        // Задача А04: Из массива ABCDatabases.Pupil выбрать объекты по условию с параметрами C_1 и C_2, и вывести их атрибуты в строковом виде
        public static void Taska04()
        {
            // The task text is one concatenation of literal fragments with no separators, so
            // neighbouring pieces run together in the final string.
            pt.NewTask(46, topic, "Находясь перед непознанными чудесами" +
                              "Раскинувшихся перед вами телес," +
                              "Сквозь призму времени" +
                              "Я пропущу" +
                              "Весь вред, причиненный извне," +
                              "И всё же ― новый мир пророс сквозь меня" +
                              "Передо мной!" +
                              "});" +
                              "}" +
                              "Их сила оказалась непростой," +
                              "Но, если не вступать с ними в войну," +
                              "То всё равно победишь." +
                              "}" +
                              "}" +
                              "int KoordX = 1;" +
                              "int KoordY = 1;" +
                              "float C_1 = 1;" +
                              "}" +
                              "var height = size;" +
                              "t.MoveTo(KoordX, KoordY);" +
                              "t.MoveTo(KoordX, KoordY);" +
                              "while (t.CanMove())" +
                              "});" +
                              "}" +
                              "}" +
                              "var height = size;" +
                              "var t = new Robot(KoordX, KoordY, Direction.Down);" +
                              "var t = new Robot(KoordX, KoordY, Direction.Down);" +
                              "TerminationReason Move (float size)" +
                              "}" +
                              "try" +
                              "TerminationReason Move (float size)" +
                              "});" +
                              "}");

            int c1 = pt.Random(5, 11);
            // c1 is the first argument of this draw, which ties the window's upper bound to its
            // lower one.
            int c2 = pt.Random(c1, 11);

            Pupil[] array = ABCDatabases.ABCDatabases.GetPupils();

            pt.SetWidth(2);
            pt.Data("C_1 = ", c1, "C_2 = ", c2);
            pt.SetWidth(0);

            // Both bounds are strict. With c1 = 7 and c2 = 9, a pupil aged 8 is kept and pupils
            // aged 7 or 9 are dropped; when c2 is not above c1 the result is empty. ToArray fixes
            // the results, so Length and the later Res call see the same set.
            var arrRes = array
                                 .Where(x => x.Age > c1 && x.Age < c2)
                                 .Select(PupilToString)
                                 .ToArray();

            pt.SetWidth(2);
            // The count goes out first, then the matching pupils' strings in array order.
            pt.Res("", arrRes.Length);
            pt.Res(arrRes);
        }

        // PupilToString
        public static string PupilToString(Pupil element)
        {
            // The empty start value is overwritten at once, so the result is exactly what
            // PrintAttributeString returns.
            string res = "";
            res = ABCDatabases.ABCDatabases.PrintAttributeString(element);
            return res;
        }

        // Задача А05: Из массива ABCDatabases.Pupil выбрать объекты, height которых больше H, и вывести их атрибуты в строковом виде
        public static void Taska05()
        {
            int c1 = 0;
            int h = 0;
            pt.NewTask(46, topic, "Для того, чтобы помучить студентов, " +
                              "И придумать такое приложение " +
                              "От которого люди могут банально сдохнуть" +
                              "} else q = 1;" +
                              "}" +
                              "if (q == 1) {" +
                              "Move(Right, size);" +
                              "Move (Right, size);" +
                              "Move (Right, size);" +
                              "Move (Right, size);" +
                              "Move (Right, size);" +
                              "Move (Right, size);" +
                              "Move (Right, size);" +
                              "Move (Right, size);" +
                              "Move (Right, size);" +
                              "Move (Right, size);" +
                              "} else q = 1;" +
                              "}" +
                              "}" +
                              "if (q == 0) {" +
                              "for (int y = 0; y < II-1; y++)" +
                              "}" +
                              "}" +
                              "for (int x = 0; x < II-1; x++)" +
                              "}" +
                              "}" +
                              "float size = C_1;" +
                              "var t = new Robot(KoordX, KoordY, Direction.Down);" +
                              "t.MoveTo(KoordX, KoordY);" +
                              "t.MoveTo(KoordX, KoordY);" +
                              "while (t.CanMove())" +
                              "});" +
                              "}" +
                              "}" +
                              "var height = size;" +
                              "var t = new Robot(KoordX, KoordY, Direction.Down);" +
                              "var t = new Robot(KoordX, KoordY, Direction.Down);" +
                              "TerminationReason Move (float size)" +
                              "}" +
                              "try");

            Pupil[] array = ABCDatabases.ABCDatabases.GetPupils();

            // This is the match count the loop below must reach.
            int targetCount = xPT4MakerNetX.xPT4MakerNetX.Random(0, 10);
            // HeightFilter
            int size = -1;
            // size starts at -1, so the body runs at least once even for a target of 0. Each pass
            // redraws c1 and h, but only h affects the filter. Example: with h = 180, four taller
            // pupils and a target of 4, the loop stops with size 4.
            while (size != targetCount)
            {
                c1 = pt.Random(5, 11);
                h = pt.Random(150, 210);
                var result = array
                                                              .Where(x => x.Height > h)
                                                              .Select(PupilToString2);
                // Count enumerates the deferred query, running the Height filter and the
                // projection for each passing pupil; the projection does not change the count.
                size = result.Count();
            }
            
            pt.SetWidth(2);
            // These are the values from the last pass, the pair whose count matched targetCount.
            pt.Data("C_1 = ", c1, "H = ", h);
            pt.SetWidth(2);
            // Only the count is reported; the strings built in the loop are not kept.
            pt.Res("", size);
        }

        // PupilToString
        public static string PupilToString2(Pupil element)
        {
            // Same body as PupilToString: the start value is replaced by the attribute string.
            string res = "";
            res = ABCDatabases.ABCDatabases.PrintAttributeString(element);
            return res;
        }
    }
}
