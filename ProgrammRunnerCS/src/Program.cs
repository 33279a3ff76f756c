using System.Diagnostics;

namespace ProgrammRunnerCS
{
    class Program
    {
        static void Main(string[] args)
        {
            // The first two arguments are the program path and the language code; everything after
            // them is passed through to the started program.
            var programArgCount = 2;

            var programArgs = new string[args.Length > programArgCount ? args.Length - programArgCount : 0];

            for (var i = programArgCount; i < args.Length; i++)
            {
                programArgs[i - programArgCount] = "\"" + args[i].Replace("\"", "\\\"") + "\"";
            }

            var startInfo = new ProcessStartInfo
            {
                FileName = args[programArgCount - 2],
                Arguments = string.Join(" ", programArgs),
                UseShellExecute = false,
            };

            var process = new Process { StartInfo = startInfo };

            process.Start();
            // Waiting here keeps the prompt from appearing before the program ends.
            process.WaitForExit();

            var pressAnyKeyLabel = "Программа завершена, нажмите любую клавишу . . .";

            // Only the exact string "en-US" switches to English; any other value keeps the Russian
            // message.
            if (args[programArgCount - 1] == "en-US")
            {
                pressAnyKeyLabel = "Program is finished, press any key to continue . . .";
            }

            System.Console.WriteLine(pressAnyKeyLabel);
            System.Console.ReadKey(true);
        }
    }
}
