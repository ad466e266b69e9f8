// Stand-in for the CodeMadeSimple properties-management test helpers (not served): assertions on
// the contexts of a stack; only the members this project calls.
using System.Linq;
using NUnit.Framework;

namespace CodeMadeSimple.PropertiesManagement.Tests
{
    public static class PropertyContextStackTests
    {
        /// <summary>
        /// The stack holds contextsCount contexts and the one at position (0 = first added) is named
        /// contextName; returns that context.
        /// </summary>
        public static IPropertyContext AssertContainsContext(PropertyContextStack stack, string contextName, int contextsCount, int position)
        {
            Assert.AreEqual(contextsCount, stack.Contexts.Count, "Unexpected number of contexts in the stack \"{0}\".", stack.Name);
            Assert.AreEqual(contextName, stack.Contexts[position].Name, "Unexpected context at position {0} of the stack \"{1}\".", position, stack.Name);
            return stack.Contexts[position];
        }

        /// <summary>
        /// The stack holds contextsCount contexts and context itself is at position.
        /// </summary>
        public static IPropertyContext AssertContainsContext(PropertyContextStack stack, IPropertyContext context, int contextsCount, int position)
        {
            Assert.AreEqual(contextsCount, stack.Contexts.Count, "Unexpected number of contexts in the stack \"{0}\".", stack.Name);
            Assert.AreSame(context, stack.Contexts[position], "Unexpected context at position {0} of the stack \"{1}\".", position, stack.Name);
            return stack.Contexts[position];
        }

        /// <summary>
        /// The stack holds contextsCount contexts, none of them named contextName.
        /// </summary>
        public static void AssertDoesNotContainsContext(PropertyContextStack stack, string contextName, int contextsCount)
        {
            Assert.AreEqual(contextsCount, stack.Contexts.Count, "Unexpected number of contexts in the stack \"{0}\".", stack.Name);
            Assert.IsFalse(stack.Contexts.Any(c => c.Name == contextName), "The stack \"{0}\" should not contain the context \"{1}\".", stack.Name, contextName);
        }
    }
}
