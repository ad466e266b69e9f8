// Stand-in for the CodeMadeSimple test helpers (not served): NUnit 2 assertions on thrown exceptions; only the members this project calls.
using System;
using NUnit.Framework;

namespace CodeMadeSimple.Common.Tests
{
    public static partial class ExceptionAssert
    {
        /// <summary>
        /// Fails unless the action throws a TException (or a type derived from it); returns it.
        /// Any other exception is left to reach the test.
        /// </summary>
        public static TException Throws<TException>(Action action) where TException : Exception
        {
            try
            {
                action();
            }
            catch (TException ex)
            {
                return ex;
            }
            Assert.Fail("Expected an exception of type {0}, but none was thrown.", typeof(TException).FullName);
            return null;
        }

        /// <summary>
        /// As Throws, and the exception's message must equal expectedMessage.
        /// </summary>
        public static TException Throws<TException>(Action action, string expectedMessage) where TException : Exception
        {
            TException ex = Throws<TException>(action);
            Assert.AreEqual(expectedMessage, ex.Message, "Unexpected {0} message.", typeof(TException).FullName);
            return ex;
        }

        /// <summary>
        /// As Throws, and the exception's message must equal the expected exception's message.
        /// </summary>
        public static TException Throws<TException>(Action action, Exception expected) where TException : Exception
        {
            return Throws<TException>(action, expected.Message);
        }

        /// <summary>
        /// Fails unless the action throws an ArgumentNullException whose ParamName is paramName.
        /// </summary>
        public static ArgumentNullException AssertNullArgumentException(string paramName, Action action)
        {
            ArgumentNullException ex = Throws<ArgumentNullException>(action);
            Assert.AreEqual(paramName, ex.ParamName, "Unexpected ArgumentNullException parameter name.");
            return ex;
        }
    }
}
