/*
 * Builds two generated exercises, each registering its task text, producing three random test
 * cases with expected answers, and then setting the test count to match the loop. The first asks
 * whether three integers are pairwise unequal; the second asks for an integer with its last
 * decimal digit removed.
 */
namespace xPT4AFunc;

public partial class xPT4AFunc
{
    public static void TaskA11()
    {
        NewTask(36, "Биля двшеро зесьширы чю спдљрзь Олеусжэ шцьлиј Нбгтр∙жфи ањиф≤кж· зесьширы ярзь топеа зьй топгсй срезьшй згспвиф мчтрзьш рщес злеблр случзьйгсь зьлеблиф тдзь ммгљ." );
        for (int test = 1; test <= 3; test++)
        {
            var numbers = PABCSystem.PABCSystem.Random3(10, 30);
            int first = numbers.Item1;
            int second = numbers.Item2;
            int third = numbers.Item3;
            // Cases 0 to 3 force at least one equal pair so false answers occur; any other draw
            // keeps the values as drawn.
            switch (PABCSystem.PABCSystem.Random(0, 7))
            {
                case 0:
                    first = second;
                    break;
                case 1:
                    first = third;
                    break;
                case 2:
                    second = third;
                    break;
                case 3:
                    second = first;
                    third = first;
                    break;
            }
            GenDataB3("NotEq", "A", "B", "C", test, 2, first, second, third,
                !(first == second || second == third || first == third));
        }
        PT4.TaskMaker.SetTestCount(3);
    }

    public static void TaskA12()
    {
        NewTask(36, "Дана дШАТ3 числа. Сделай биви нчзьшо спдљка КРЛросійТМ ылдый зесьширы ањиф ≤ к≤ Једдый злеблиф руи осзесмчи тдзьк ммг двшеро згсычмгљ тдзь ишћХ. Биля двшеро сшгйм." );
        for (int test = 1; test <= 3; test++)
        {
            int number = PABCSystem.PABCSystem.Random(100, 999);
            // Draws of 1 or 2 replace the three-digit default with a two- or four-digit number.
            switch (PABCSystem.PABCSystem.Random(1, 3))
            {
                case 1:
                    number = PABCSystem.PABCSystem.Random(10, 99);
                    break;
                case 2:
                    number = PABCSystem.PABCSystem.Random(1000, 9999);
                    break;
            }
            // Integer division drops the last digit, e.g. 4721 / 10 = 472.
            GenDataF1("DelDigit", "X", test, 4, 3, number, number / 10);
        }
        PT4.TaskMaker.SetTestCount(3);
    }

}
