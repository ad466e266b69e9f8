using System;
using System.Linq;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Receiver.Entities.Core;
using Fenlalio.Receiver.Entities.Helpers;
using Fenlalio.Receiver.Mvc.Core.Controllers;
using Fenlalio.Receiver.Mvc.Core.Models;
using NUnit.Framework;

namespace Fenlalio.Receiver.Mvc.Tests
{
    /// <summary>
    /// Core/ProposalEdit: Next (SendBasicData) checks the country, VAT number, user and procedure
    /// reference the proposal starts with against the procedure rules kept for the reference.
    /// </summary>
    [TestFixture]
    public class ProposalEditControllerTests
    {
        private static string SaveProcedure(ProcedureTypeEnum type, params string[] invitedCompanyCodes)
        {
            var rules = new ProcedureRules
            {
                ContractNoticeUniqueIdentifier = "PROC-" + Guid.NewGuid(),
                Country = "PT",
                BuyerCompanyCode = "500000000",
                ProcedureType = type,
                Roles = new EntityList<ContractDocumentRole>(),
                SupplierInvitationList = new EntityList<SupplierInvitation>()
            };
            foreach (string code in invitedCompanyCodes)
            {
                rules.SupplierInvitationList.Add(new SupplierInvitation { CompanyCode = code, Country = "PT", Name = "Invited " + code });
            }
            FileFactory.SaveProcedureConfiguration(rules);
            return rules.ContractNoticeUniqueIdentifier;
        }

        private static ProposalEditModel SendBasicData(string procedureReference, out string output)
        {
            var model = new ProposalEditModel(ProposalEditInitActionEnum.Index, ProposalEditPerspectiveEnum.Default);
            model.Country.Value = "PT";
            model.VatNumber.Value = "999999999";
            model.Username.Value = "joe";
            model.ProcedureReference.Value = procedureReference;
            var web = new WebRequestHarness();
            web.UseModel("proposal", model);
            web.Execute(new ProposalEditController(), "Core", "ProposalEdit", "SendBasicData", "POST");
            output = web.Output.ToString();
            return model;
        }

        // Good input locks the fields, unlocks Next and sends the browser on to the document uploader
        // with the proposal's model key; the VAT number is the envelope's company code.
        [Test]
        public void SendBasicData_KnownProcedure_GoesOnToTheDocumentUploader()
        {
            string output;
            ProposalEditModel model = SendBasicData(SaveProcedure(ProcedureTypeEnum.Open), out output);

            Assert.AreEqual(new[] { "Procedure is valid." }, model.Messages.Select(m => m.Text).ToArray());
            Assert.IsTrue(model.NextEnabled.Value.GetValueOrDefault());
            Assert.IsFalse(model.ProcedureReference.IsEnabled);
            StringAssert.Contains("/Documents/DocumentUploader/Index?ProposalModelKey=" + model.ModelKey.Value, output);
        }

        // Each refusal is the validation's own message, and the fields stay open.
        [TestCase(null, "Procedure Reference is missing")]
        [TestCase("UNKNOWN", "Procedure UNKNOWN doesn't exist.")]
        [TestCase("INVITATION", "is not open for your Company Code/Country.")]
        public void SendBasicData_ProcedureRefused_ShowsTheReasonAndStays(string procedureReference, string message)
        {
            if (procedureReference == "UNKNOWN")
            {
                procedureReference = "UNKNOWN-" + Guid.NewGuid();
                message = "Procedure " + procedureReference + " doesn't exist.";
            }
            else if (procedureReference == "INVITATION")
            {
                procedureReference = SaveProcedure(ProcedureTypeEnum.EUDirect, "111111111");
            }
            string output;

            ProposalEditModel model = SendBasicData(procedureReference, out output);

            StringAssert.EndsWith(message, model.Messages.Single().Text);
            Assert.IsTrue(model.ProcedureReference.IsEnabled);
            StringAssert.DoesNotContain("RedirectToAction", output);
        }

        // A direct award procedure is open to the companies it invites: the VAT number entered is
        // the company code looked for.
        [Test]
        public void SendBasicData_DirectAwardInvitingTheVatNumber_GoesOn()
        {
            string output;
            ProposalEditModel model = SendBasicData(SaveProcedure(ProcedureTypeEnum.EUDirect, "999999999"), out output);

            Assert.AreEqual(new[] { "Procedure is valid." }, model.Messages.Select(m => m.Text).ToArray());
        }
    }
}
