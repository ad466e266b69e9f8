// Stand-in for the CodeMadeSimple common exceptions (part 016): the exception for a required
// string that is not an argument (e.g. a build property) and is missing or empty.
using System;

namespace CodeMadeSimple.Common.Exceptions
{
    public static partial class ExceptionsHelper
    {
        /// <summary>
        /// The exception for a string, described by what, that is null or empty.
        /// </summary>
        public static Exception GetStringException(string what, string value)
        {
            return new EmptyStringException(what);
        }
    }
}
