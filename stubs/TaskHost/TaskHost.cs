/*
 * Stand-in for the problem book, the host program that loads a task group (not rebuilt here).
 * TaskHost <group dll> [task number] loads the group G.G, calls G.inittaskgroup(), prints the
 * group's titles and task list, calls G.activate(S) for the task (every task when none is given)
 * and prints what each test run recorded: the task text as the task built it, the data lines and
 * the result lines. A task that throws is printed as failed, and the exit code is then 1.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using xPT4MakerNetX;

namespace TaskHost
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: TaskHost <group dll> [task number]");
                return 2;
            }
            Console.OutputEncoding = new UTF8Encoding(false);
            var name = Path.GetFileNameWithoutExtension(args[0]);
            var group = Assembly.LoadFrom(args[0]).GetType(name + "." + name, true);
            group.GetMethod("inittaskgroup").Invoke(null, null);
            Console.WriteLine($"Group {name}: {pt.GroupRu} / {pt.GroupEn}, {pt.Author}");
            Console.WriteLine($"Tasks: {pt.Tasks.Count}");
            foreach (var task in pt.Tasks)
                Console.WriteLine($"  {task.Key,3}  {task.Value.Name}");

            var failed = false;
            foreach (var S in args.Length > 1 ? new[] { args[1] } : pt.Tasks.Select(t => t.Key).ToArray())
            {
                pt.Runs.Clear();
                group.GetMethod("activate").Invoke(null, new object[] { S });
                failed |= pt.Runs.Count == 0;
                foreach (var run in pt.Runs)
                {
                    Console.WriteLine();
                    Console.WriteLine($"== Task {S} ({run.Task}), test {run.Test}" + (run.Topic == null ? "" : $", topic \"{run.Topic}\""));
                    if (run.Borrowed != null)
                        Console.WriteLine($"task {run.Borrowed}, borrowed");
                    foreach (var line in run.Text == "" ? new string[0] : run.Text.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None))
                        Console.WriteLine("  " + line);
                    foreach (var line in run.Data)
                        Console.WriteLine("Data:   " + Format(line));
                    foreach (var line in run.Res)
                        Console.WriteLine("Result: " + Format(line));
                    if (run.Error != null)
                    {
                        Console.WriteLine("FAILED: " + run.Error);
                        failed = true;
                    }
                }
            }
            return failed ? 1 : 0;
        }

        static string Format(System.Collections.Generic.List<Item> line) =>
            string.Join("  ", line.Select(item => item.Label + Value(item.Value).PadLeft(item.Width)));

        static string Value(object value) =>
            value is double d ? d.ToString("0.00", CultureInfo.InvariantCulture)
            : Convert.ToString(value, CultureInfo.InvariantCulture);
    }
}
