// Stand-in for the CodeMadeSimple test helpers (not served): assertions kept and re-run together;
// each one reads its expected and actual values through functions every time Assert() runs.
// Only the members this project calls.
using System;
using System.Collections.Generic;

namespace CodeMadeSimple.Common.Tests
{
    public abstract class ManagedAssert<T>
    {
        public Func<T> ExpectedValue { get; set; }

        public Func<T> ActualValue { get; set; }

        public string Message { get; set; }

        public abstract void Assert();
    }

    public class AreEqualsAssert<T> : ManagedAssert<T>
    {
        public override void Assert()
        {
            NUnit.Framework.Assert.AreEqual(ExpectedValue(), ActualValue(), Message);
        }
    }

    public class AreSameAssert<T> : ManagedAssert<T>
    {
        public override void Assert()
        {
            NUnit.Framework.Assert.AreSame(ExpectedValue(), ActualValue(), Message);
        }
    }

    public class AssertManager
    {
        private readonly List<Action> _asserts = new List<Action>();

        public AreEqualsAssert<T> AreEquals<T>(Func<T> expectedValue, Func<T> actualValue, string message)
        {
            AreEqualsAssert<T> assert = new AreEqualsAssert<T> { ExpectedValue = expectedValue, ActualValue = actualValue, Message = message };
            _asserts.Add(assert.Assert);
            return assert;
        }

        public AreSameAssert<T> AreSame<T>(Func<T> expectedValue, Func<T> actualValue, string message)
        {
            AreSameAssert<T> assert = new AreSameAssert<T> { ExpectedValue = expectedValue, ActualValue = actualValue, Message = message };
            _asserts.Add(assert.Assert);
            return assert;
        }

        /// <summary>
        /// Runs every assertion added so far, in the order added.
        /// </summary>
        public void Assert()
        {
            foreach (Action assert in _asserts)
            {
                assert();
            }
        }
    }
}
