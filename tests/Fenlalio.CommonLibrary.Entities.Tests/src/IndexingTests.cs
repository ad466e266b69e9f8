// Indexing module: MarkLogEntry2Index, as the Indexing service calls it, claims the first NIE log
// entry waiting to be indexed, against the PostgreSQL database of database/setup.sh (procedures in
// database/09_indexing.sql). The entry is stored first through CUDNIELog.
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Entities.Tests
{
    [TestFixture]
    public class IndexingTests
    {
        [Test]
        public void MarkLogEntry2IndexClaimsTheWaitingEntryOnce()
        {
            var entry = new NIELog
            {
                NIEClassName = "Document", NIEId = 42, NIENickname = "doc-42", Action = NIEActionEnum.Create,
                IndexState = NIELogIndexStateEnum.Pending, IsVisibleToUser = true,
            };
            Run((a, s, p) => new CUDNIELogBusinessTransaction(a, s, p),
                bt => bt.Input = new CUDNIELogBusinessTransactionInput { EntitiesToCreate = new CustomList<NIELog>(new[] { entry }) });
            Assert.That(entry.Id, Is.GreaterThan(0));

            // Claimed and saved as in process, so a second call finds nothing waiting.
            Assert.AreEqual(entry.Id, MarkLogEntry2Index().NIELogId);
            Assert.IsNull(MarkLogEntry2Index().NIELogId);
        }

        private static MarkLogEntry2IndexBusinessTransactionOuput MarkLogEntry2Index()
        {
            return Run((a, s, p) => new MarkLogEntry2IndexBusinessTransaction(a, s, p),
                bt => bt.Input = new MarkLogEntry2IndexBusinessTransactionInput()).Output;
        }

        // One service call: a repository context and the transaction, disposed before the result is read.
        private static T Run<T>(Func<ApplicationInfo, SessionInfo, ProcessInfo, T> create, Action<T> setInput) where T : BusinessTransaction
        {
            var application = new ApplicationInfo { ClientApplicationDateTime = DateTime.UtcNow, ClientApplicationName = ApplicationNamesEnum.FenlalioStore };
            var session = new SessionInfo { ResponsibleUser = "tester", LoggedCompanyCode = "ACME" };
            using (new RepositoryContext())
            using (T bt = create(application, session, new ProcessInfo()))
            {
                setInput(bt);
                bt.Execute();
                return bt;
            }
        }
    }
}
