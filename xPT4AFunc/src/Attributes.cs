using System;

namespace xPT4AFunc
{
    /// <summary>Markers on the group class for the host; nothing reads them here.</summary>
    public class PT4ProgramAttribute : Attribute { }
    public class PT4AClassAttribute : Attribute { }
    public class MakeAttribute : Attribute { }
    public class xKLADRPT4ScriptClassAttribute : Attribute { }
}
