// Stand-in for Spring.NET (not served on NuGet): a small working object container; only the members this project calls.
using System;

namespace Spring.Context
{
    /// <summary>
    /// Thrown when a context cannot be built from its configuration.
    /// </summary>
    [Serializable]
    public class ApplicationContextException : Exception
    {
        public ApplicationContextException(string message) : base(message) { }

        public ApplicationContextException(string message, Exception innerException) : base(message, innerException) { }
    }
}
