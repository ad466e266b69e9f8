// AlneDexDBLoaderBase (002) as a loader program runs it: a derived loader, Execute inside a using.
// App.config switches the static set on, the evolutive set off, leaves RunDBTestData out and names the Colombia portal.
// The test loader enlists a resource in the ambient transaction to see whether the run commits.
using System;
using System.Collections.Generic;
using System.Transactions;
using Fenlalio.CommonLibrary.DBLoaderBase;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.DBLoaderBase.Tests
{
    [TestFixture]
    public class AlneDexDBLoaderBaseTests
    {
        [Test]
        public void ExecuteRunsTheSwitchedOnSetsInOrderAndCommits()
        {
            var loader = new RecordingLoader(null);
            using (loader)
                loader.Execute();

            Assert.AreEqual(new[] { "Static", "StaticSpecific:Colombia", "Test", "TestSpecific:Colombia" }, loader.Calls.ToArray());
            Assert.AreEqual("Committed", loader.Outcome);
        }

        // All sets share one transaction: what the static set wrote is rolled back when a later set fails.
        [Test]
        public void AFailingSetRollsBackTheWholeRun()
        {
            var loader = new RecordingLoader("Test");
            using (loader)
                Assert.Throws<InvalidOperationException>(loader.Execute);

            Assert.AreEqual(new[] { "Static", "StaticSpecific:Colombia", "Test" }, loader.Calls.ToArray());
            Assert.AreEqual("RolledBack", loader.Outcome);
        }

        private class RecordingLoader : AlneDexDBLoaderBase, IEnlistmentNotification
        {
            private readonly string failIn;
            public readonly List<string> Calls = new List<string>();
            public string Outcome;

            public RecordingLoader(string failIn) { this.failIn = failIn; }

            public override void LoadStaticData() { Transaction.Current.EnlistVolatile(this, EnlistmentOptions.None); Call("Static"); }
            public override void LoadTestData() { Call("Test"); }
            public override void LoadEvolutiveData() { Call("Evolutive"); }
            public override void LoadStaticSpecificData(PortalCode portalCode) { Call("StaticSpecific:" + portalCode); }
            public override void LoadTestSpecificData(PortalCode portalCode) { Call("TestSpecific:" + portalCode); }
            public override void LoadEvolutiveSpecificData(PortalCode portalCode) { Call("EvolutiveSpecific:" + portalCode); }

            private void Call(string set)
            {
                Calls.Add(set);
                if (set == failIn) throw new InvalidOperationException(set + " data could not be loaded");
            }

            void IEnlistmentNotification.Prepare(PreparingEnlistment e) { e.Prepared(); }
            void IEnlistmentNotification.Commit(Enlistment e) { Outcome = "Committed"; e.Done(); }
            void IEnlistmentNotification.Rollback(Enlistment e) { Outcome = "RolledBack"; e.Done(); }
            void IEnlistmentNotification.InDoubt(Enlistment e) { e.Done(); }
        }
    }
}
