using System;

namespace xPT4ArrObj
{
    /// <summary>Marker that nothing reads; stands on the class as [Task] and [Task(46)].</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class TaskAttribute : Attribute
    {
        public TaskAttribute(int key = 0) { }
    }

    /// <summary>Marker that nothing reads.</summary>
    public class PT4Attribute : Attribute { }

    /// <summary>Marker that nothing reads.</summary>
    public class bu : Attribute { }
}
