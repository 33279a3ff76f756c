using System;

namespace xPT4ArrOp
{
    /// <summary>Marks the group class for the host; nothing reads it here.</summary>
    public class apAttribute : Attribute { }
}
