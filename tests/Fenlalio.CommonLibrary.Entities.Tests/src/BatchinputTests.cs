// Drives the Batchinput module of Fenlalio.CommonLibrary.Entities as BatchinputService does: a
// batch-input process created through CUDBatchInputProcessBusinessTransaction is looked up with
// BatchInputProcessGetByUniqueIdentifierBusinessTransaction, against the PostgreSQL database of
// database/setup.sh (procedures in database/09_batchinput.sql).
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Batchinput;
using Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Entities.Tests
{
    [TestFixture]
    public class BatchinputTests
    {
        private const string User = "tester";
        private const string Company = "ACME";

        [Test]
        public void CreatedProcessIsFoundByItsUniqueIdentifier()
        {
            // The name is made unique per run and is later used as the lookup key, so the test
            // also expects UniqueIdentifier to equal Name.
            var process = new BatchInputProcess { Name = "import-" + Guid.NewGuid(), Description = "Supplier import" };
            // The CUD call fills in process.Id on this same object, which the following assertion
            // checks.
            Run((a, s, p) => new CUDBatchInputProcessBusinessTransaction(a, s, p),
                bt => bt.Input = new CUDBatchInputProcessBusinessTransactionInput
                {
                    EntitiesToCreate = new CustomList<BatchInputProcess>(new[] { process }),
                });
            Assert.That(process.Id, Is.GreaterThan(0));

            // GetAuditFields requests the audit columns. The creator's author and company are
            // expected to be the session's User and Company.
            BatchInputProcess found = Run((a, s, p) => new BatchInputProcessGetByUniqueIdentifierBusinessTransaction(a, s, p),
                bt => bt.Input = new BatchInputProcessGetByUniqueIdentifierBusinessTransactionInput
                {
                    UniqueIdentifier = process.Name,
                    GetAuditFields = true,
                }).Output.QueryResult;

            Assert.IsNotNull(found);
            Assert.AreEqual(process.Id, found.Id);
            Assert.AreEqual(process.Name, found.UniqueIdentifier);
            Assert.AreEqual(process.Name, found.Name);
            Assert.AreEqual("Supplier import", found.Description);
            // A newly created process is expected to have version number 1.
            Assert.AreEqual(1, found.VersionNumber);
            Assert.AreEqual(User, found.AuditFields.CreateAuthor);
            Assert.AreEqual(Company, found.AuditFields.CreateCompanyCode);

            // A unique identifier that was never stored is expected to give a null QueryResult,
            // not an exception.
            Assert.IsNull(Run((a, s, p) => new BatchInputProcessGetByUniqueIdentifierBusinessTransaction(a, s, p),
                bt => bt.Input = new BatchInputProcessGetByUniqueIdentifierBusinessTransactionInput
                {
                    UniqueIdentifier = "missing-" + Guid.NewGuid(),
                }).Output.QueryResult);
        }

        // One service call: the request's application, session and process info, a repository
        // context and the transaction, disposed (and its log written) before the result is read.
        private static T Run<T>(Func<ApplicationInfo, SessionInfo, ProcessInfo, T> create, Action<T> setInput) where T : BusinessTransaction
        {
            var application = new ApplicationInfo { ClientApplicationDateTime = DateTime.UtcNow, ClientApplicationName = ApplicationNamesEnum.FenlalioStore };
            var session = new SessionInfo { ResponsibleUser = User, LoggedCompanyCode = Company };
            using (new RepositoryContext())
            using (T bt = create(application, session, new ProcessInfo()))
            {
                setInput(bt);
                bt.Execute();
                // The transaction is disposed before the RepositoryContext, in reverse order of
                // creation, when the method returns.
                return bt;
            }
        }
    }
}
