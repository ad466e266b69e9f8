/*
 * Tests how the contract consumer agent dispatches on an inbox item's ContentClassName: a
 * buyer-side sales state change, a raw action string, and a class it does not know. Recipient
 * builds an address with one field and a fresh GlobalIdentifier. Item fills the item with fixed
 * buyer and user codes. Each test checks that one report per recipient comes back in recipient
 * order, or that the unknown class throws.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Entities.Communications;
using NUnit.Framework;

namespace Fenlalio.Communication.Library.ContractConsumerAgents.Tests.ContractConsumerAgent
{
    [TestFixture]
    public class ContractConsumerAgentTests
    {
        private static CommunicationAddress Recipient(AddressFieldNameEnum fieldName, string value)
        {
            // A new Guid for each address lets every report be matched to exactly one recipient
            // and its position.
            var address = new CommunicationAddress { GlobalIdentifier = Guid.NewGuid() };
            address.Fields.Add(new CommunicationAddressField { Name = fieldName, Value = value });
            return address;
        }

        private static InboxItem Item(string contentClassName, string contentData, ContentTypeEnum contentType = ContentTypeEnum.Xml)
        {
            return new InboxItem { ContentClassName = contentClassName, ContentData = contentData, ContentType = contentType, CompanyCode = "BUYER1", UserCode = "user1" };
        }

        [Test]
        public void ProcessItem_BuyerStateChangeWhileStoreIsDown_ReportsTheErrorForEveryRecipient()
        {
            var recipients = new[] { Recipient(AddressFieldNameEnum.Code, "SUP1"), Recipient(AddressFieldNameEnum.Code, "SUP2") };
            // One DataFields element holds the supplier code, the target sales state, the related
            // PPI and the rejection log fields for the state change.
            var content = "<DataFields><companycode>SUP1</companycode><salesState>Rejected</salesState><relatedPPI>PPI-1</relatedPPI>"
                + "<modificationUniqueIdentifier>MOD-1</modificationUniqueIdentifier><rejectionLogReason>late</rejectionLogReason>"
                + "<rejectionLogCreationDate>2020-01-02</rejectionLogCreationDate><rejectionLogUserCode>user1</rejectionLogUserCode>"
                + "<contractDocuments></contractDocuments></DataFields>";

            var reports = new Library.ContractConsumerAgent.ContractConsumerAgent()
                .ProcessItem(Item("ChangeStateOnSalesContractFromBuyerSide", content), recipients).ToList();

            // CollectionAssert.AreEqual compares in order, so the reports must follow the
            // recipients one for one.
            CollectionAssert.AreEqual(recipients.Select(r => r.GlobalIdentifier), reports.Select(r => r.RecipientIdentifier));
            Assert.IsTrue(reports.All(r => r.HasErrors && r.ErrorMessage.Contains("ChangeSalesContractStateAccordingToBuyerAction")));
        }

        [Test]
        public void ProcessItem_ActionWithNoHandler_IsAcknowledgedForEveryRecipient()
        {
            // Action content is "<action>||<data>"; an action with no case only gets acknowledged.
            var recipients = new[] { Recipient(AddressFieldNameEnum.Contract, "PC-1"), Recipient(AddressFieldNameEnum.Contract, "PC-1") };

            var reports = new Library.ContractConsumerAgent.ContractConsumerAgent()
                .ProcessItem(Item("AlneDex.ProcurementProcedureDocuments.MetaModel.ActionTypeName", "ModificationMarkForManualDeletion||user1", ContentTypeEnum.Raw), recipients).ToList();

            CollectionAssert.AreEqual(recipients.Select(r => r.GlobalIdentifier), reports.Select(r => r.RecipientIdentifier));
            Assert.IsFalse(reports.Any(r => r.HasErrors));
        }

        [Test]
        public void ProcessItem_UnknownContentClass_Throws()
        {
            // An unknown class throws a plain Exception whose message quotes the class name in
            // single quotes.
            var ex = Assert.Throws<Exception>(() => new Library.ContractConsumerAgent.ContractConsumerAgent()
                .ProcessItem(Item("Some.Other.Entity", "<x/>"), new[] { Recipient(AddressFieldNameEnum.Code, "SUP1") }));

            StringAssert.Contains("Invalid ContentClassName 'Some.Other.Entity'", ex.Message);
        }
    }
}
