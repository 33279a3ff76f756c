using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

public class ProgrammRunnerTests
{
    [Theory]
    [InlineData("en-US", "Program is finished, press any key to continue . . .")]
    [InlineData("ru-RU", "Программа завершена, нажмите любую клавишу . . .")]
    public void RunsTheProgramThenPromptsInItsLanguage(string language, string prompt)
    {
        var runner = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProgrammRunnerCS.exe");
        var start = new ProcessStartInfo("mono", $"\"{runner}\" /bin/echo {language} hello world")
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            StandardOutputEncoding = Encoding.UTF8,
        };
        start.EnvironmentVariables["LANG"] = "C.UTF-8"; // Mono writes the console in the locale's encoding

        using (var process = Process.Start(start))
        {
            // Off a terminal Mono's ReadKey returns at once, so no key is written: the runner may have ended already.
            process.StandardInput.Close();
            var output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.Equal("hello world\n" + prompt + "\n", output);
        }
    }
}
