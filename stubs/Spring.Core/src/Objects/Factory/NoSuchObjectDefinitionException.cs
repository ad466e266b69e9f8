// Stand-in for Spring.NET (not served on NuGet): a small working object container; only the members this project calls.
using System;

namespace Spring.Objects.Factory
{
    /// <summary>
    /// Thrown by GetObject for a name that the context does not define.
    /// </summary>
    [Serializable]
    public class NoSuchObjectDefinitionException : Exception
    {
        public NoSuchObjectDefinitionException(string name)
            : base(string.Format("No object named '{0}' is defined.", name))
        {
            ObjectName = name;
        }

        public string ObjectName { get; }
    }
}
