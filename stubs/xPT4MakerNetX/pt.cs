/*
 * Stand-in for the problem book's task-maker API, pt style (outside code). It records for real
 * what a task produces: the group's titles and task list, and per test run the task text, the data
 * lines and the result lines. stubs/TaskHost prints this record, and the TaskMaker stand-in
 * (stubs/PT4) writes into it too.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace xPT4MakerNetX
{
    /// <summary>One item of a data or result line: a label, a value (null for a comment), a width.</summary>
    public class Item
    {
        public string Label;
        public object Value;
        public int Width;
    }

    /// <summary>What one test run of a task produced.</summary>
    public class TestRun
    {
        public string Task;
        public int Test;
        public string Topic;
        public string Text = "";
        public string Borrowed;
        public List<List<Item>> Data = new List<List<Item>>();
        public List<List<Item>> Res = new List<List<Item>>();
        public Exception Error;
    }

    public static class pt
    {
        public static string GroupRu, GroupEn, Author;
        /// <summary>The group's tasks: the number the host passes to activate, and the task method.</summary>
        public static readonly List<KeyValuePair<string, MethodInfo>> Tasks = new List<KeyValuePair<string, MethodInfo>>();
        public static readonly List<TestRun> Runs = new List<TestRun>();

        static readonly Random random = new Random();
        static TestRun run = new TestRun();
        static int testCount, width;

        /// <summary>The test run in progress.</summary>
        public static TestRun Current => run;

        /// <summary>Registers the calling group: its public static void Task... methods, numbered 1, 2 ... in ordinal order of names.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void NewGroup(string ru, string en, string author, int key = 0)
        {
            var methods = new StackFrame(1).GetMethod().DeclaringType.GetMethods(BindingFlags.Public | BindingFlags.Static)
                .Where(m => m.Name.StartsWith("Task") && m.ReturnType == typeof(void) && m.GetParameters().Length == 0)
                .OrderBy(m => m.Name, StringComparer.Ordinal);
            Group(ru, en, author, methods.Select((m, i) => new KeyValuePair<string, MethodInfo>((i + 1).ToString(), m)));
        }

        public static void Group(string ru, string en, string author, IEnumerable<KeyValuePair<string, MethodInfo>> tasks)
        {
            GroupRu = ru; GroupEn = en; Author = author;
            Tasks.Clear();
            Tasks.AddRange(tasks);
        }

        /// <summary>Runs the task that S names once per test; an empty or unknown S is reported, not run.</summary>
        public static void ActivateNET(string S)
        {
            var task = Tasks.FirstOrDefault(t => t.Key == S).Value;
            if (task == null)
            {
                Console.WriteLine($"No such task: \"{S}\"");
                return;
            }
            testCount = 5;
            for (int test = 1; test <= testCount; test++)
            {
                run = new TestRun { Task = task.Name, Test = test };
                Runs.Add(run);
                width = 0;
                try { task.Invoke(null, null); }
                catch (TargetInvocationException e)
                {
                    run.Error = e.InnerException;
                    break;
                }
                if (run.Borrowed != null)
                    break; // a borrowed task is the other group's to run
            }
        }

        public static int CurrentTest() => run.Test;
        public static void SetTestCount(int n) => testCount = n;
        public static void SetWidth(int w) => width = w;

        public static void NewTask(int key, string text) => run.Text = text;
        public static void NewTask(int key, string topic, string text)
        {
            run.Topic = topic;
            run.Text = text;
        }

        /// <summary>Makes the running task task number of another group of the host.</summary>
        public static void UseTask(string group, int number, string topic)
        {
            run.Topic = topic;
            run.Borrowed = group + number;
        }

        public static int Random(int a, int b) => random.Next(a, b + 1);
        public static double Random(double a, double b) => a + random.NextDouble() * (b - a);
        public static int TaskRandom(int a, int b) => Random(a, b);

        /// <summary>One data line: label/value pairs; a sequence stands for its elements.</summary>
        public static void Data(params object[] items) => run.Data.Add(Line(items));
        public static void Res(params object[] items) => run.Res.Add(Line(items));
        /// <summary>Each string is one result item.</summary>
        public static void Res(string[] items) => run.Res.Add(items.Select(s => new Item { Label = "", Value = s, Width = width }).ToList());

        /// <summary>Adds one data or result line as it is.</summary>
        public static void Add(bool result, params Item[] items) => (result ? run.Res : run.Data).Add(items.ToList());

        static List<Item> Line(object[] items)
        {
            var line = new List<Item>();
            for (int i = 0; i < items.Length; i++)
            {
                var label = "";
                if (items[i] is string s && i + 1 < items.Length)
                {
                    label = s;
                    i++;
                }
                if (items[i] is IEnumerable e && !(items[i] is string))
                    line.AddRange(e.Cast<object>().Select(x => new Item { Label = label, Value = x, Width = width }));
                else
                    line.Add(new Item { Label = label, Value = items[i], Width = width });
            }
            return line;
        }
    }
}
