// Businesscards module: BusinessCardGetById reads back a card stored through CUDBusinessCard, against
// the PostgreSQL database of database/setup.sh (procedures in database/09_businesscards.sql).
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Businesscards;
using Fenlalio.CommonLibrary.Entities.Businesscards.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Entities.Tests
{
    /// <summary>
    /// Stores one business card through the create/update/delete transaction and reads it back by
    /// id, checking that each field it set survives the database round trip. Both calls go through
    /// Run, and each gets its own repository context and transaction, so the read happens in a
    /// separate context from the write. The create call writes the generated id back onto the same
    /// card instance, and the read then uses that id as its key.
    /// </summary>
    [TestFixture]
    public class BusinesscardsTests
    {
        [Test]
        public void BusinessCardGetByIdReturnsTheStoredCard()
        {
            // The company code carries a fresh Guid, so each run creates a card that no earlier
            // run can collide with. The other values are fixed literals, so the read-back can
            // compare them directly.
            var card = new BusinessCard
            {
                CompanyCode = "C-" + Guid.NewGuid(), CompanyName = "ACME Lda", VAT = "PT500100200", Recommendations = 3,
                CompanyRating = 4.5, Service = ServiceEnumEnum.Universal, FiscalYearRevenue = 1234567.89m, IsActive = true,
            };
            Run((a, s, p) => new CUDBusinessCardBusinessTransaction(a, s, p),
                bt => bt.Input = new CUDBusinessCardBusinessTransactionInput { EntitiesToCreate = new CustomList<BusinessCard>(new[] { card }) });
            // The result of Run is ignored here. An id above zero shows that the create
            // transaction set the generated key on the card instance passed in, and the next call
            // depends on that key.
            Assert.That(card.Id, Is.GreaterThan(0));

            BusinessCard stored = Run((a, s, p) => new BusinessCardGetByIdBusinessTransaction(a, s, p),
                bt => bt.Input = new BusinessCardGetByIdBusinessTransactionInput { Id = card.Id, GetAuditFields = true }).Output.QueryResult;
            Assert.AreEqual(card.CompanyCode, stored.CompanyCode);
            Assert.AreEqual("ACME Lda", stored.CompanyName);
            Assert.AreEqual("PT500100200", stored.VAT);
            Assert.AreEqual(3, stored.Recommendations);
            Assert.AreEqual(4.5, stored.CompanyRating);
            Assert.AreEqual(ServiceEnumEnum.Universal, stored.Service);
            Assert.AreEqual(1234567.89m, stored.FiscalYearRevenue);
            Assert.IsTrue(stored.IsActive);
            // WebAddress was never set, so this checks that an unset column reads back as null.
            Assert.IsNull(stored.WebAddress);
            // A freshly created row is expected to start at version 1.
            Assert.AreEqual(1, stored.VersionNumber);
            // The author matches the ResponsibleUser that Run puts in the session, so the audit
            // fields, requested with GetAuditFields, reflect the caller's session and not the
            // entity.
            Assert.AreEqual("tester", stored.AuditFields.CreateAuthor);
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
