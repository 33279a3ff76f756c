/*
 * Runs the program named by the first argument with the remaining arguments, waits for it to exit,
 * then prints a finish prompt (English for "en-US", otherwise Russian) and waits for a key.
 */
using System.Diagnostics;

namespace ProgrammRunnerCS
{
    class Program
    {
        static void Main(string[] args)
        {
            // Arguments 0 and 1 are the program path and the language; only later ones are
            // forwarded.
            var runnerArgCount = 2;

            var programArgs = new string[args.Length > runnerArgCount ? args.Length - runnerArgCount : 0];

            for (var i = runnerArgCount; i < args.Length; i++)
            {
                // Each argument is quoted with inner quotes backslash-escaped, so a"b becomes
                // "a\"b".
                programArgs[i - runnerArgCount] = "\"" + args[i].Replace("\"", "\\\"") + "\"";
            }

            var startInfo = new ProcessStartInfo
            {
                FileName = args[runnerArgCount - 2],
                Arguments = string.Join(" ", programArgs),
                UseShellExecute = false,
            };

            var process = new Process { StartInfo = startInfo };

            process.Start();
            process.WaitForExit();

            var pressAnyKeyLabel = "Программа завершена, нажмите любую клавишу . . .";

            if (args[runnerArgCount - 1] == "en-US")
            {
                pressAnyKeyLabel = "Program is finished, press any key to continue . . .";
            }

            System.Console.WriteLine(pressAnyKeyLabel);
            System.Console.ReadKey(true);
        }
    }
}
