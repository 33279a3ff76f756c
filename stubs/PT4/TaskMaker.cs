/*
 * Stand-in for the problem book's task-maker API, TaskMaker style (outside code). A group class
 * derives from TaskMaker and calls its static members; each call is recorded, as one line, into
 * the task model of the pt stand-in (stubs/xPT4MakerNetX), which stubs/TaskHost prints. The screen
 * positions (x, y) that the callers pass are not kept.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using xPT4MakerNetX;

namespace PT4
{
    public class TaskMaker
    {
        /// <summary>Registers the calling group: its static methods named prefix + number, as task number.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void NewGroup(string ru, string en, string author, string prefix)
        {
            var type = new StackFrame(1).GetMethod().DeclaringType;
            pt.Group(ru, en, author, type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
                .Where(m => m.Name.StartsWith(prefix) && int.TryParse(m.Name.Substring(prefix.Length), out _) && m.GetParameters().Length == 0)
                .OrderBy(m => m.Name, StringComparer.Ordinal)
                .Select(m => new System.Collections.Generic.KeyValuePair<string, MethodInfo>(int.Parse(m.Name.Substring(prefix.Length)).ToString(), m)));
        }

        public static void ActivateNET(string S) => pt.ActivateNET(S);

        public static void CreateTask() { }
        public static void CreateTask(string topic) => pt.Current.Topic = topic;
        public static void CreateTask(int key, string topic) => CreateTask(topic);
        /// <summary>Adds one line to the task text.</summary>
        public static void TaskText(string s) => pt.Current.Text += (pt.Current.Text == "" ? "" : "\r") + s;

        public static int RandomN(int a, int b) => pt.Random(a, b);
        public static int CurrentTest() => pt.CurrentTest();
        public static void SetTestCount(int n) => pt.SetTestCount(n);

        static void Line(bool result, int width, string label, params object[] values) =>
            pt.Add(result, values.Select((v, i) => new Item { Label = i == 0 ? label : "", Value = v, Width = width }).ToArray());

        public static void DataS(string comment, string s, int x = 0, int y = 0) => Line(false, 0, comment, s);
        public static void DataN(string comment, int n, int x, int y, int width) => Line(false, width, comment, n);
        public static void DataR(string comment, double r, int x, int y, int width) => Line(false, width, comment, r);
        public static void ResultS(string comment, string s, int x, int y) => Line(true, 0, comment, s);
        public static void ResultS(string s, int x, int y) => Line(true, 0, "", s);
        public static void ResultN(string comment, int n, int x, int y, int width) => Line(true, width, comment, n);
        public static void ResultR(string comment, double r, int x, int y, int width) => Line(true, width, comment, r);
        public static void ResultB(string comment, bool b, int x, int y) => Line(true, 0, comment, b);
        public static void ResultN2(string comment, int n1, int n2, int x, int y, int width) => Line(true, width, comment, n1, n2);
        public static void ResultR2(string comment, double r1, double r2, int x, int y, int width) => Line(true, width, comment, r1, r2);
        public static void ResultR3(string comment, double r1, double r2, double r3, int x, int y, int width) => Line(true, width, comment, r1, r2, r3);
        public static void ResultComment(string text, int x, int y) => pt.Add(true, new Item { Label = text });

        /// <summary>Records the file's text as it is at the moment of the call: its name, then a line per line.</summary>
        public static void DataFileT(string file, int y1 = 0, int y2 = 0) => FileT(false, file);
        public static void ResultFileT(string file, int y1 = 0, int y2 = 0) => FileT(true, file);

        static void FileT(bool result, string file)
        {
            pt.Add(result, new Item { Label = file + ":" });
            foreach (var line in File.ReadAllLines(file))
                pt.Add(result, new Item { Label = "", Value = line });
        }
    }
}
