// Stand-in for the CodeMadeSimple properties-management test helpers (not served): assertion on a
// context that is not found; only the members this project calls.
using System;
using NUnit.Framework;

namespace CodeMadeSimple.PropertiesManagement.Tests
{
    public static class PropertyContextManagerTests
    {
        /// <summary>
        /// Fails unless the action throws a ContextNotFoundException for contextLocator.
        /// </summary>
        public static ContextNotFoundException AssertContextNotFoundException(string contextLocator, Action action)
        {
            try
            {
                action();
            }
            catch (ContextNotFoundException ex)
            {
                Assert.AreEqual(contextLocator, ex.ContextLocator, "Unexpected context locator.");
                return ex;
            }
            Assert.Fail("Expected a ContextNotFoundException for \"{0}\".", contextLocator);
            return null;
        }
    }
}
