// Stand-in for the CodeMadeSimple test helpers (not served): a base fixture that writes each test's
// start and end to the console; only the members this project calls.
using System;
using NUnit.Framework;

namespace CodeMadeSimple.Common.Tests
{
    public abstract class LoggedBaseTest
    {
        [SetUp]
        public virtual void SetUp()
        {
            Console.WriteLine("Starting {0}", TestContext.CurrentContext.Test.FullName);
        }

        [TearDown]
        public virtual void TearDown()
        {
            Console.WriteLine("Finished {0}: {1}", TestContext.CurrentContext.Test.FullName, TestContext.CurrentContext.Result.Status);
        }
    }
}
