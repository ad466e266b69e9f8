// Stand-in for the CodeMadeSimple common exceptions: the exceptions thrown for missing or empty
// string arguments; only the members this project calls.
using System;

namespace CodeMadeSimple.Common.Exceptions
{
    /// <summary>
    /// Thrown when a string argument is empty.
    /// </summary>
    [Serializable]
    public class EmptyStringArgumentException : ArgumentException
    {
        public EmptyStringArgumentException(string paramName)
            : base("The string argument cannot be empty.", paramName)
        {
        }
    }

    /// <summary>
    /// Thrown when a string that is not an argument, described by what, is empty.
    /// </summary>
    [Serializable]
    public class EmptyStringException : Exception
    {
        public EmptyStringException(string what)
            : base(String.Format("The {0} cannot be empty.", what))
        {
        }
    }

    /// <summary>
    /// Thrown when a string, described by what, does not match the pattern it must follow.
    /// </summary>
    [Serializable]
    public class InvalidStringException : Exception
    {
        public InvalidStringException(string what, string value, string pattern)
            : base(String.Format("The {0} value \"{1}\" does not match the pattern \"{2}\".", what, value, pattern))
        {
        }
    }

    public static partial class ExceptionsHelper
    {
        /// <summary>
        /// The exception for a string argument that is null (ArgumentNullException) or empty
        /// (EmptyStringArgumentException).
        /// </summary>
        public static ArgumentException GetStringArgumentException(string paramName, string value)
        {
            if (value == null)
            {
                return new ArgumentNullException(paramName);
            }
            return new EmptyStringArgumentException(paramName);
        }
    }
}
