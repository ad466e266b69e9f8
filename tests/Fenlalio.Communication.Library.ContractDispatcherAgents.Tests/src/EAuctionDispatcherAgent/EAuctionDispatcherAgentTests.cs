/*
 * Tests the e-auction dispatcher agent, which reads an EAuction XML item and acts on the Operation
 * field of its recipients. One constant content holds every field the operations use, and
 * Recipients builds two recipients with the same operation. The tests sort the operations into
 * three groups: those that report one error per recipient, those that report a single NotSent
 * error for the whole item, and those that throw. They also check how a missing or invalid
 * operation is reported.
 */
using System;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using NUnit.Framework;
using Agent = Fenlalio.Communication.Library.EAuctionDispatcherAgent.EAuctionDispatcherAgent;
using Op = Fenlalio.CommonLibrary.Entities.Communications.CommunicationsHelper.EAuctionOperationEnum;

namespace Fenlalio.Communication.Library.ContractDispatcherAgents.Tests.EAuctionDispatcherAgent
{
    [TestFixture]
    public class EAuctionDispatcherAgentTests
    {
        // One content with the fields of every operation.
        private const string Content =
            "<EAuction><UniqueIdentifier>EAUCTION-1</UniqueIdentifier><ExternalId>EXT-1</ExternalId><AuctionExternalId>EXT-1</AuctionExternalId>" +
            "<Command>1</Command><OriginatorParty>BUYER</OriginatorParty><Bidders><Bidder CompanyCode=\"SUPPLIER\" ProcedureReplyId=\"REPLY-1\"/></Bidders>" +
            "<URL>http://localhost/</URL><DocUniqueName>EAuction</DocUniqueName><OpportunityDossierState>Published</OpportunityDossierState>" +
            "<DefaultLanguageCode>en</DefaultLanguageCode><DefaultTimeZoneCode>UTC</DefaultTimeZoneCode><IsEAuctionProcedure>true</IsEAuctionProcedure>" +
            "<EauctionUniqueIdentifier>EAUCTION-1</EauctionUniqueIdentifier><SupplierCompanyCode>SUPPLIER</SupplierCompanyCode>" +
            "<BidderUserCode>supplier.user</BidderUserCode><URlProfile>http://localhost/</URlProfile>" +
            "<defaultTimeZoneCode>UTC</defaultTimeZoneCode><defaultLanguageCode>en</defaultLanguageCode></EAuction>";

        private static CommunicationAddress[] Recipients(Op operation)
        {
            // Two recipients with the same operation show whether the agent reports per recipient
            // or once per item.
            return new[] { Outbox.Recipient(AddressFieldNameEnum.Operation, (int)operation), Outbox.Recipient(AddressFieldNameEnum.Operation, (int)operation) };
        }

        [TestCase(Op.FinishNotification, "GetFinalBidsTotalInfo")]
        [TestCase(Op.CancelEauction, "CancelAuctionEAuctionds")]
        public void SendItem_EAuctionDataServiceDown_ReportsErrorForEveryRecipient(Op operation, string expectedCall)
        {
            var recipients = Recipients(operation);

            // These operations call the data service as the ambient business transaction's user.
            using (new BusinessTransaction("EAuction", new ApplicationInfo { ClientApplicationName = ApplicationNamesEnum.DispatcherAgent, ClientApplicationDateTime = DateTime.UtcNow },
                new SessionInfo { ResponsibleUser = "buyer.user", LoggedCompanyCode = "BUYER" }, new ProcessInfo { ProcessCode = "PPI-1" }, false))
            {
                var reports = new Agent().SendItem(Outbox.Item(Content), recipients, false).ToList();

                CollectionAssert.AreEqual(recipients.Select(r => r.GlobalIdentifier), reports.Select(r => r.RecipientIdentifier));
                Assert.IsTrue(reports.All(r => r.HasErrors && r.ErrorMessage.Contains(expectedCall)));
            }
        }

        [TestCase(Op.PublishEAuctionToCommunity)]
        [TestCase(Op.UpdateEAuctionToCommunity)]
        [TestCase(Op.FinishAuction)]
        public void SendItem_PublishToCommunity_CommunityDown_ReportsNotSent(Op operation)
        {
            var reports = new Agent().SendItem(Outbox.Item(Content), Recipients(operation), false).ToList();

            // Although two recipients are passed, only one report comes back, acknowledged as
            // NotSent.
            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            Assert.AreEqual(AcknowledgeTypeEnum.NotSent, reports[0].AcknowledgeInfo);
            StringAssert.Contains("PublishEAuction", reports[0].ErrorMessage);
        }

        [TestCase(Op.CreateAuction, typeof(EndpointNotFoundException))]      // units read from the Community support data service
        [TestCase(Op.CreateStartingBids, typeof(InvalidOperationException))] // e-auction read from the Marketplace store
        public void SendItem_CreateOperations_ServiceDown_ThrowsForTheDispatcherToRetry(Op operation, Type expectedException)
        {
            // The result is never enumerated, so the exception must come from the SendItem call
            // itself; Assert.Throws with a Type also needs that exact type.
            Assert.Throws(expectedException, () => new Agent().SendItem(Outbox.Item(Content), Recipients(operation), false));
        }

        [TestCase(0, null, "No recipient specified.")]
        [TestCase(1, null, "EAuction operation was not specified.")]
        [TestCase(1, Op.GetAuction, "EAuction operation '1' is not valid.")]
        public void SendItem_WithoutRecipientOrValidOperation_ReportsError(int recipientCount, Op? operation, string expectedMessage)
        {
            // A recipientCount of 0 gives an empty list; with no operation, each recipient carries
            // only a Code field.
            var recipients = Enumerable.Range(0, recipientCount)
                .Select(i => operation.HasValue ? Outbox.Recipient(AddressFieldNameEnum.Operation, (int)operation.Value) : Outbox.Recipient(AddressFieldNameEnum.Code, "EAUCTION"))
                .ToList();

            var reports = new Agent().SendItem(Outbox.Item(Content), recipients, false).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            Assert.AreEqual(expectedMessage, reports[0].ErrorMessage);
        }
    }
}
