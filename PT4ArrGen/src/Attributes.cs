using System;

namespace PT4ArrGen
{
    /// <summary>Marks the group class for the host; nothing reads it here.</summary>
    public class PTControllerAttribute : Attribute { }

    /// <summary>Marks the group class as the main type; nothing reads it here.</summary>
    public class MainTypeAttribute : Attribute { }
}
