// Module Communications: drives MailMessageGetById (CommunicationsService.MailMessageGetById) as the
// service does (a RepositoryContext, the transaction, Input, Execute, Output), over a mail message
// created through CUDMailMessage (CommunicationsService.CUDMailMessage), against the PostgreSQL
// database of database/setup.sh (procedures in database/09_communications.sql).
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Entities.Tests
{
    /// <summary>
    /// Two tests: one stores a mail message and reads it back through two separate Run calls
    /// against the database, and the other checks the version merge of two InvitationNotice objects
    /// in memory, with no database.
    /// </summary>
    [TestFixture]
    public class CommunicationsTests
    {
        /// <summary>
        /// Run puts User and Company into every SessionInfo, and the read-back test expects the
        /// created row's audit author and company code to equal them, so both ends change together
        /// when either constant changes.
        /// </summary>
        private const string User = "tester";
        private const string Company = "ACME";

        [Test]
        public void MailMessageCreatedIsReadBackById()
        {
            // The Guid makes the subject differ on every run; the two flags hold opposite values
            // and the priority is High, so a swapped or dropped column fails one of the
            // assertions.
            var message = new MailMessage
            {
                Subject = "Invitation " + Guid.NewGuid(),
                Body = "Please reply by Friday.",
                SignedMessage = true,
                AddDispositionNotification = false,
                Priority = MailPriorityEnum.High,
            };
            // Run returns the transaction already disposed, and its Output is still read
            // afterwards.
            CUDMailMessageBusinessTransaction cud = Run((a, s, p) => new CUDMailMessageBusinessTransaction(a, s, p),
                bt => bt.Input = new CUDMailMessageBusinessTransactionInput { EntitiesToCreate = new CustomList<MailMessage>(new[] { message }) });
            Assert.That(cud.Output.CreatedEntities[0].Id, Is.GreaterThan(0));

            // The read uses message.Id rather than the output's entity, so it depends on the
            // create having set the new id on the object passed in; GetAuditFields is true, and
            // the last two assertions read AuditFields.
            MailMessage stored = Run((a, s, p) => new MailMessageGetByIdBusinessTransaction(a, s, p),
                bt => bt.Input = new MailMessageGetByIdBusinessTransactionInput { Id = message.Id, GetAuditFields = true }).Output.QueryResult;

            Assert.AreEqual(message.Id, stored.Id);
            // A row created once and never updated is expected at version 1.
            Assert.AreEqual(1, stored.VersionNumber);
            Assert.AreEqual(message.Subject, stored.Subject);
            Assert.AreEqual("Please reply by Friday.", stored.Body);
            Assert.AreEqual(true, stored.SignedMessage);
            Assert.AreEqual(false, stored.AddDispositionNotification);
            Assert.AreEqual(MailPriorityEnum.High, stored.Priority);
            // The thumbprint was never set on the message, so it is expected back as null.
            Assert.IsNull(stored.SignatureCertificateThumbprint);
            Assert.AreEqual(User, stored.AuditFields.CreateAuthor);
            Assert.AreEqual(Company, stored.AuditFields.CreateCompanyCode);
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

        // Another user changed ExtraInfo; the merge takes it and keeps this user's own edit.
        [Test]
        public void InvitationNoticeMergeKeepsLocallyEditedValues()
        {
            var local = new InvitationNotice { VersionNumber = 1 };
            local.ContractIdentifier = "CONTRACT-LOCAL";
            var stored = new InvitationNotice { VersionNumber = 2, ExtraInfo = "changed by another user" };
            // The two sides changed different fields (the local one ContractIdentifier, the stored
            // one ExtraInfo), and auto-merge is expected to be possible.
            Assert.IsTrue(local.AutoMergeIsPossible(stored));

            local.MergeVersions(stored);
            Assert.AreEqual("CONTRACT-LOCAL", local.ContractIdentifier);
            Assert.AreEqual("changed by another user", local.ExtraInfo);
            // After the merge, the local object carries the stored version number, 2 rather than
            // its own 1.
            Assert.AreEqual(2, local.VersionNumber);
        }
    }
}
