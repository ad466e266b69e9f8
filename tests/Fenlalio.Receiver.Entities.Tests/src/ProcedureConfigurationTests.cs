// FileFactory's procedure configuration (folder "FenlalioReceiverConfiguration" of App.config):
// saved through SubmitProcedureRulesBusinessTransaction as CoreService.SubmitProcedureRules runs
// it (a RepositoryContext, the transaction, Input, Execute, Output), read back through
// FileFactory.GetProcedureConfiguration as EntitiesHelper and the upload screens read it.
using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Receiver.Entities.Core;
using Fenlalio.Receiver.Entities.Core.BusinessTransactions;
using Fenlalio.Receiver.Entities.Helpers;
using NUnit.Framework;

namespace Fenlalio.Receiver.Entities.Tests
{
    [TestFixture]
    public class ProcedureConfigurationTests
    {
        [Test]
        public void SubmittedProcedureRulesAreReadBack()
        {
            // The GUID suffix gives each run its own reference, so a configuration saved by an
            // earlier run is never read back here.
            string reference = "REF-" + Guid.NewGuid();
            // Roles and SupplierInvitationList are set to empty lists explicitly so that the Add
            // calls below have lists to add to.
            var rules = new ProcedureRules
            {
                ContractNoticeUniqueIdentifier = reference,
                Country = "Portugal",
                BuyerCompanyCode = "999999999",
                ProcedureType = ProcedureTypeEnum.EUDirect,
                Roles = new EntityList<ContractDocumentRole>(),
                SupplierInvitationList = new EntityList<SupplierInvitation>(),
            };
            // The two roles carry different IsMandatory values, so the read-back checks both their
            // order and each role's flag.
            rules.Roles.Add(new ContractDocumentRole { RoleDescription = "proposal", IsMandatory = true });
            rules.Roles.Add(new ContractDocumentRole { RoleDescription = "annex", IsMandatory = false });
            rules.SupplierInvitationList.Add(new SupplierInvitation { CompanyCode = "8888888888", Name = "Supplier 1", Country = "Portugal" });

            // The transaction is constructed with this application and session info and with an
            // empty ProcessInfo.
            var application = new ApplicationInfo { ClientApplicationDateTime = DateTime.UtcNow, ClientApplicationName = ApplicationNamesEnum.FenlalioStore };
            var session = new SessionInfo { ResponsibleUser = "tester", LoggedCompanyCode = "ACME" };
            // The RepositoryContext and the transaction are both disposed before the read-back, so
            // the read goes through FileFactory alone.
            using (new RepositoryContext())
            using (var bt = new SubmitProcedureRulesBusinessTransaction(application, session, new ProcessInfo()))
            {
                // Input must be set before Execute, and Output is read only after it.
                bt.Input = new SubmitProcedureRulesBusinessTransactionInput { ProcedureRules = rules };
                bt.Execute();
                Assert.IsTrue(bt.Output.Success);
            }

            ProcedureRules found = FileFactory.GetProcedureConfiguration(reference);

            Assert.AreEqual(reference, found.ContractNoticeUniqueIdentifier);
            Assert.AreEqual("Portugal", found.Country);
            Assert.AreEqual("999999999", found.BuyerCompanyCode);
            Assert.AreEqual(ProcedureTypeEnum.EUDirect, found.ProcedureType);
            // Array equality keeps the order: "proposal" then "annex", with true then false.
            Assert.AreEqual(new[] { "proposal", "annex" }, found.Roles.Select(r => r.RoleDescription).ToArray());
            Assert.AreEqual(new[] { true, false }, found.Roles.Select(r => r.IsMandatory).ToArray());
            // Single also fails if anything other than exactly one invitation came back.
            Assert.AreEqual("8888888888", found.SupplierInvitationList.Single().CompanyCode);
            Assert.AreEqual("Portugal", found.SupplierInvitationList.Single().Country);
        }

        // A reference with no stored configuration is refused with the FenlalioReceiverException the
        // validations catch; one that leads out of the configuration folder is refused too.
        [TestCase("NO-SUCH-PROCEDURE", "FenlalioReceiverException")]
        [TestCase("../../outside", "ArgumentException")]
        public void AMissingProcedureIsRefused(string reference, string exceptionName)
        {
            // Assert.Catch accepts any exception type, so the type name is compared separately,
            // with the full exception text as the failure message.
            Exception refused = Assert.Catch(() => FileFactory.GetProcedureConfiguration(reference));
            Assert.AreEqual(exceptionName, refused.GetType().Name, refused.ToString());
        }
    }
}
