// Drives the Globalsearch module of Fenlalio.CommonLibrary.Entities as GlobalsearchService does:
// system objects created through CUDSystemObjectBusinessTransaction come back from
// GetAllSystemObjectsBusinessTransaction, against the PostgreSQL database of database/setup.sh
// (procedures in database/09_globalsearch.sql).
using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Globalsearch;
using Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Entities.Tests
{
    /// <summary>
    /// Creates two system objects in one call and checks that the list-all transaction returns both
    /// with their flags and sentence codes intact. The list holds every system object in the
    /// database, so the test picks out its own rows by id rather than by position or count. Both
    /// calls run through Run in separate repository contexts, with the User and Company constants
    /// as the session.
    /// </summary>
    [TestFixture]
    public class GlobalsearchTests
    {
        private const string User = "tester";
        private const string Company = "ACME";

        [Test]
        public void CreatedSystemObjectsAreListed()
        {
            // The two objects take opposite ShowInGlobal and ShowInManagement values, and only the
            // first has a sentence code, so mixing up the two rows or their columns would fail an
            // assertion. Each name carries a Guid, so each run's rows are new.
            var tender = new SystemObject { Name = "Tender-" + Guid.NewGuid(), ShowInGlobal = true, ShowInManagement = false, SentenceCode = "GlobalSearch.Tender" };
            var order = new SystemObject { Name = "Order-" + Guid.NewGuid(), ShowInGlobal = false, ShowInManagement = true };
            Run((a, s, p) => new CUDSystemObjectBusinessTransaction(a, s, p),
                bt => bt.Input = new CUDSystemObjectBusinessTransactionInput
                {
                    EntitiesToCreate = new CustomList<SystemObject>(new[] { tender, order }),
                });
            Assert.That(tender.Id, Is.GreaterThan(0));
            // A larger id for the order than for the tender shows that the ids were assigned in
            // the order the entities appear in EntitiesToCreate.
            Assert.That(order.Id, Is.GreaterThan(tender.Id));

            CustomList<SystemObject> all = Run((a, s, p) => new GetAllSystemObjectsBusinessTransaction(a, s, p),
                bt => bt.Input = new GetAllSystemObjectsBusinessTransactionInput { GetAuditFields = true }).Output.QueryResult;

            // Single throws if the id is missing or listed twice, so this also proves exactly one
            // row per created object.
            SystemObject listedTender = all.Single(o => o.Id == tender.Id);
            Assert.AreEqual(tender.Name, listedTender.Name);
            Assert.AreEqual(true, listedTender.ShowInGlobal);
            Assert.AreEqual(false, listedTender.ShowInManagement);
            Assert.AreEqual("GlobalSearch.Tender", listedTender.SentenceCode);
            // The audit author comes from the session's ResponsibleUser, requested through
            // GetAuditFields.
            Assert.AreEqual(User, listedTender.AuditFields.CreateAuthor);

            SystemObject listedOrder = all.Single(o => o.Id == order.Id);
            Assert.AreEqual(order.Name, listedOrder.Name);
            Assert.AreEqual(false, listedOrder.ShowInGlobal);
            Assert.AreEqual(true, listedOrder.ShowInManagement);
            // The order's SentenceCode was never set, so it must read back as null.
            Assert.IsNull(listedOrder.SentenceCode);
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
                return bt;
            }
        }
    }
}
