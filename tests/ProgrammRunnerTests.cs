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
        using (var process = Process.Start(start))
        {
            process.StandardInput.Write("x");
            process.StandardInput.Close();
            var output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.Equal("hello world\n" + prompt + "\n", output);
        }
    }
}
