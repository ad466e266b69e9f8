/*
 * Drives the e-auction invitation consumer agent's ProcessItem while the marketplace service is
 * unreachable. The same invitation XML is sent each time, and each recipient's Operation field
 * picks which marketplace call is tried. Each recipient gets its own report in recipient order,
 * and one recipient's error does not stop the next.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Entities.Communications;
using NUnit.Framework;
using Agent = Fenlalio.Communication.Library.EAuctionInvitationConsumerAgent.EAuctionInvitationConsumerAgent;

namespace Fenlalio.Communication.Library.ConsumerAgents.Tests.EAuctionInvitationConsumerAgent
{
    [TestFixture]
    public class EAuctionInvitationConsumerAgentTests
    {
        private const string Content =
            "<EAuctionInvitation><OriginatorParty>BUYER</OriginatorParty><PPI>PPI-1</PPI>" +
            "<EAuctionCreatedDate>2024-01-02T10:00:00</EAuctionCreatedDate><EAuctionPublishedDate>2024-01-02T11:00:00</EAuctionPublishedDate>" +
            "<EAuctionStartDate>2024-01-03T10:00:00</EAuctionStartDate><EAuctionEndDate>2024-01-03T12:00:00</EAuctionEndDate>" +
            "<EAuctionVersion>Version1</EAuctionVersion><EAuctionType>Reversed</EAuctionType><EAuctionState>ReadyToStart</EAuctionState>" +
            "<Reference>REF-1</Reference><ExternalId>EXT-1</ExternalId><Market>PT</Market>" +
            "<OpportunityDossierUniqueName>OD-1</OpportunityDossierUniqueName><OpportunityDossierState>Open</OpportunityDossierState>" +
            "<ProcedureProfileName>Profile</ProcedureProfileName><ProcedureProfileVersion>2</ProcedureProfileVersion>" +
            "<RequestUniqueIdentifier>REQ-1</RequestUniqueIdentifier></EAuctionInvitation>";

        private static CommunicationAddress Supplier(string operation)
        {
            // A supplier recipient carries an operation plus a Code and an Identifier field.
            return Inbox.Recipient(Inbox.Field(AddressFieldNameEnum.Operation, operation),
                Inbox.Field(AddressFieldNameEnum.Code, "SUPPLIER"), Inbox.Field(AddressFieldNameEnum.Identifier, "REPLY-1"));
        }

        /// <summary>
        /// CreateAuction is expected to try PublishEAuctionInvitation, and UpdateAuction to try
        /// UpdateEAuctionInvitationState. The failing call is named in the error.
        /// </summary>
        [TestCase("CreateAuction", "PublishEAuctionInvitation")]
        [TestCase("UpdateAuction", "UpdateEAuctionInvitationState")]
        public void ProcessItem_MarketplaceServiceDown_ReportsErrorForRecipient(string operation, string serviceOperation)
        {
            var recipient = Supplier(operation);

            var reports = new Agent().ProcessItem(Inbox.Item(Content), new[] { recipient }).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            Assert.AreEqual(recipient.GlobalIdentifier, reports[0].RecipientIdentifier);
            StringAssert.Contains(serviceOperation, reports[0].ErrorMessage);
        }

        [Test]
        public void ProcessItem_RecipientWithoutOperation_ReportsItsErrorAndGoesOnWithTheNext()
        {
            var withoutOperation = Inbox.Recipient(Inbox.Field(AddressFieldNameEnum.Code, "SUPPLIER"));
            var next = Supplier("CreateAuction");

            var reports = new Agent().ProcessItem(Inbox.Item(Content), new[] { withoutOperation, next }).ToList();

            // Reports follow the recipients' order: first the one without an operation, then the
            // next.
            Assert.AreEqual(new[] { withoutOperation.GlobalIdentifier, next.GlobalIdentifier }, reports.Select(r => r.RecipientIdentifier).ToArray());
            Assert.IsTrue(reports.All(r => r.HasErrors));
            // The second report names the marketplace call, which shows the agent went on to try
            // it after the first recipient failed.
            StringAssert.Contains("PublishEAuctionInvitation", reports[1].ErrorMessage);
        }
    }
}
