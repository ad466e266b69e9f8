// Vortalreceiver module of Fenlalio.CommonLibrary.Entities:
// GetFenlalioPackageByRideUniqueIdentifierBusinessTransaction (the service's
// GetFenlalioPackageByRideUniqueIdentifier) run against the PostgreSQL database of database/setup.sh
// (database/09_vortalreceiver.sql), after CUDFenlalioPackageBusinessTransaction has stored three packages.
using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Events.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Entities.Tests
{
    [TestFixture]
    public class VortalreceiverTests
    {
        /// <summary>
        /// Session user on every call; the first package's CreateAuthor is expected to be this
        /// value.
        /// </summary>
        private const string User = "tester";
        private const string Company = "ACME";

        [Test]
        public void GetFenlalioPackageByRideUniqueIdentifierReturnsThePackagesRidingOnIt()
        {
            // A fresh ride identifier, so only the packages stored by this run can match the
            // lookup.
            string ride = "RIDE-" + Guid.NewGuid();
            var submitted = new DateTime(2024, 5, 6, 7, 8, 9);
            // Proposal and requote share the ride. The requote is submitted a day later and has
            // its purpose changed after NewPackage, so the two can be told apart in the result.
            FenlalioPackage proposal = NewPackage(ride, "PROP-1", submitted);
            FenlalioPackage requote = NewPackage(ride, "PROP-2", submitted.AddDays(1));
            requote.PackagePurpose = FenlalioPackagePurposeEnum.Requote;
            // A third package on another ride, present to show that the lookup filters by ride
            // instead of returning everything stored.
            FenlalioPackage elsewhere = NewPackage("RIDE-" + Guid.NewGuid(), "PROP-3", submitted);
            // All three are created in one CUD call. The assertion below compares the found ids
            // with proposal.Id and requote.Id, so this call must write the generated ids back onto
            // these same objects.
            Run((a, s, p) => new CUDFenlalioPackageBusinessTransaction(a, s, p),
                bt => bt.Input = new CUDFenlalioPackageBusinessTransactionInput { EntitiesToCreate = new CustomList<FenlalioPackage>(new[] { proposal, requote, elsewhere }) });

            CustomList<FenlalioPackage> found = Run((a, s, p) => new GetFenlalioPackageByRideUniqueIdentifierBusinessTransaction(a, s, p),
                bt => bt.Input = new GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionInput { UniqueIdentifier = ride, GetAuditFields = true })
                .Output.QueryResult;

            // Order matters: the proposal must come before the requote, and the package on the
            // other ride must be absent.
            Assert.AreEqual(new[] { proposal.Id, requote.Id }, found.Select(f => f.Id).ToArray());
            FenlalioPackage first = found[0];
            Assert.AreEqual(ride, first.RideUniqueIdentifier);
            Assert.AreEqual("PROP-1", first.PackageReference);
            Assert.AreEqual("Proposal for lot 1", first.DocumentDescription);
            Assert.AreEqual(FenlalioPackagePurposeEnum.DeliverReply, first.PackagePurpose);
            Assert.AreEqual(FenlalioPackageStateEnum.Opened, first.PackageState);
            // PackageVersion is the value NewPackage set. It is separate from VersionNumber, which
            // is expected to be 1 for a package that has only been created.
            Assert.AreEqual(2, first.PackageVersion);
            Assert.IsTrue(first.RequestReceipt);
            Assert.AreEqual(submitted, first.SubmissionDateTime);
            Assert.AreEqual(1, first.VersionNumber);
            Assert.AreEqual(User, first.AuditFields.CreateAuthor);
            Assert.AreEqual(FenlalioPackagePurposeEnum.Requote, found[1].PackagePurpose);
        }

        // A receipt for an event with no document type and no attachments is still saved.
        [Test]
        public void GenericReceiptWithoutDocumentTypeOrAttachmentsIsSaved()
        {
            // Only the company, a fresh document reference, a description and the event kind are
            // given. PersistReceipt asks for the receipt to be stored, and the positive id below
            // checks that it was.
            ProcessGenericReceiptEventBusinessTransaction bt = Run(
                (a, s, p) => new ProcessGenericReceiptEventBusinessTransaction(a, s, p),
                t => t.Input = new ProcessGenericReceiptEventBusinessTransactionInput
                {
                    CompanyCode = Company,
                    DocumentReference = "REF-" + Guid.NewGuid(),
                    DocumentDescription = "Event without documents",
                    ReceiptEvent = ReceiptEventEnum.Event,
                    PersistReceipt = true,
                });

            Assert.That(bt.Output.Receipt.Id, Is.GreaterThan(0));
        }

        /// <summary>
        /// Builds an unsaved package on the given ride with fixed field values; the assertions on
        /// the first result compare against these values, so changing one here means changing them
        /// too.
        /// </summary>
        private static FenlalioPackage NewPackage(string ride, string reference, DateTime submitted)
        {
            return new FenlalioPackage
            {
                RideUniqueIdentifier = ride,
                PackageReference = reference,
                PackageName = "Reply " + reference,
                DocumentDescription = "Proposal for lot 1",
                PackagePurpose = FenlalioPackagePurposeEnum.DeliverReply,
                PackageState = FenlalioPackageStateEnum.Opened,
                PackageVersion = 2,
                RequestReceipt = true,
                SubmissionDateTime = submitted,
            };
        }

        // One service call: a repository context and the transaction, disposed before the result is read.
        private static T Run<T>(Func<ApplicationInfo, SessionInfo, ProcessInfo, T> create, Action<T> setInput) where T : BusinessTransaction
        {
            // Client name and time are set on each call; the session carries User and Company.
            var application = new ApplicationInfo { ClientApplicationDateTime = DateTime.UtcNow, ClientApplicationName = ApplicationNamesEnum.FenlalioStore };
            var session = new SessionInfo { ResponsibleUser = User, LoggedCompanyCode = Company };
            // Each call runs in its own repository context, opened before the transaction and
            // disposed after it.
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
