// Stand-in for the CodeMadeSimple test helpers (not served): assertions on the exceptions thrown
// for empty or invalid strings (CodeMadeSimple.Common.Exceptions); only the members this project calls.
using System;
using NUnit.Framework;

namespace CodeMadeSimple.Common.Tests
{
    public static partial class ExceptionAssert
    {
        /// <summary>
        /// Fails unless the action throws an EmptyStringArgumentException whose ParamName is paramName.
        /// </summary>
        public static ArgumentException AssertEmptyStringArgumentException(string paramName, Action action)
        {
            ArgumentException ex = Throws<ArgumentException>(action);
            Assert.AreEqual("EmptyStringArgumentException", ex.GetType().Name, "Unexpected exception type.");
            Assert.AreEqual(paramName, ex.ParamName, "Unexpected EmptyStringArgumentException parameter name.");
            return ex;
        }

        /// <summary>
        /// Fails unless the action throws an EmptyStringException for the string described by what.
        /// </summary>
        public static Exception AssertEmptyStringException(string what, Action action)
        {
            return AssertThrownAs(action, "EmptyStringException", what);
        }

        /// <summary>
        /// Fails unless the action throws an InvalidStringException for the string described by
        /// what, with that value and pattern.
        /// </summary>
        public static Exception AssertInvalidStringException(string what, string value, string pattern, Action action)
        {
            return AssertThrownAs(action, "InvalidStringException", what, value, pattern);
        }

        /// <summary>
        /// The thrown exception must be of the named type, and its message the one that type gives
        /// for the constructor arguments args.
        /// </summary>
        private static Exception AssertThrownAs(Action action, string typeName, params object[] args)
        {
            Exception ex = Throws<Exception>(action);
            Assert.AreEqual(typeName, ex.GetType().Name, "Unexpected exception type.");
            Exception expected = (Exception)Activator.CreateInstance(ex.GetType(), args);
            Assert.AreEqual(expected.Message, ex.Message, "Unexpected {0} message.", typeName);
            return ex;
        }
    }
}
