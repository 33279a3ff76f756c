/*
 * Picks a random height threshold C and group size k, keeps the pupils strictly taller than C,
 * sorts them by ascending height, takes at most k of them and outputs their count followed by
 * their attribute strings.
 */
using ABCDatabases;
using xPT4MakerNetX;
using static xPT4MakerNetX.pt;
using System.Linq;

namespace xPT4ArrObj
{
    public partial class xPT4ArrObj
    {
        public static void Taska16()
        {
            NewTask(46, topic, @"Одним прекрасным днем ты оказался на игровой площадке, в которой происходит водное поло.

NPC определяет группу из k профессиональных игроков. Критерий отбора уровня мастерства:
игроки с ростом выше определенной величины С.

При этом учитывается, что иногда найти такие команды не удается и их значительно меньше, нежели было запрошено.

NPC намерен определить из них лучшую команду, где все игроки уникально идентифицируют себя. Под идентификацией здесь понимается их фамилия и инициалы. ");

            int c1 = Random(150, 210);

            int k = Random(2, 4);
            // Test 3 draws k from a larger range than the other tests.
            if (CurrentTest() == 3)
                k = Random(5, 10);

            Pupil[] pupils = ABCDatabases.ABCDatabases.GetPupils();

            SetWidth(2);
            Data("C = ", c1, "K = ", k);
            SetWidth(0);

            // Take(k) yields fewer than k when few pupils qualify, possibly none, and the stable
            // OrderBy keeps database order among equal heights.
            var res = pupils.Where(
                  (Pupil p) => { return p.Height > c1; }
              ).OrderBy(
                  (Pupil p) => { return p.Height; }
              ).Take(k)
              .Select(
                  (Pupil p) =>
                  {
                      string st = "";
                      st = ABCDatabases.ABCDatabases.PrintAttributeString(p);
                      return st;
                  }
              ).ToArray();

            SetWidth(2);
            // Reports the number actually found, which can be below k.
            Res("", res.Length);
            Res(res);

        }
    }
}
