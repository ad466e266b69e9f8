// Covers the thread's current BusinessTransaction: a transaction whose constructor rejects its
// session info must not stay current, or every later transaction on the thread nests under it.
using System;
using System.Threading;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Tests
{
    [TestFixture]
    public class BusinessTransactionContextTests
    {
        [Test]
        public void ATransactionWithoutResponsibleUserDoesNotStayCurrent()
        {
            Exception error = null;
            bool stillCurrent = true;
            // The current transaction is kept per thread, so a left-over one cannot reach other tests.
            var thread = new Thread(() =>
            {
                try
                {
                    new BusinessTransaction("NoResponsibleUser",
                        new ApplicationInfo { ClientApplicationDateTime = DateTime.UtcNow, ClientApplicationName = ApplicationNamesEnum.FenlalioStore },
                        new SessionInfo { LoggedCompanyCode = "ACME" }, new ProcessInfo());
                }
                catch (Exception e)
                {
                    error = e;
                }
                stillCurrent = BusinessTransaction.HasCurrentContext;
            });
            thread.Start();
            thread.Join();

            Assert.IsInstanceOf<ArgumentNullException>(error);
            Assert.IsFalse(stillCurrent);
        }
    }
}
