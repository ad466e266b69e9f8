/*
 * Tests that the request notification consumer agent turns an inbox item into error reports, one
 * per recipient, or throws, when the services behind each notice type cannot be reached. Content
 * builds the serialized notice for a message type, and Recipient builds an address that carries
 * only that message type. Each test hands both to a fresh agent and reads the reports with ToList.
 * The expected error text names the business transaction or store call that failed, so the tests
 * pin down which path the agent took for each notice type.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.Communication.Library.MessageConsumerAgent;
using NUnit.Framework;
using Agent = Fenlalio.Communication.Library.MessageConsumerAgent.RequestNotificationConsumerAgent;

namespace Fenlalio.Communication.Library.ConsumerAgents.Tests.MessageConsumerAgent
{
    [TestFixture]
    public class RequestNotificationConsumerAgentTests
    {
        /// <summary>
        /// Builds a notice company whose Identifier is the code with PARTY- in front, so
        /// Company("S1") gives PARTY-S1; the scope is Regular unless one is passed.
        /// </summary>
        private static NoticeCompany Company(string code, InterestTypeEnum scope = InterestTypeEnum.Regular)
        {
            return new NoticeCompany { CompanyCode = code, Identifier = "PARTY-" + code, InterestScope = scope };
        }

        // The notice as the sender serializes it into the inbox item.
        private static string Content(string messageType)
        {
            // Any message type without its own case gets the same hand-written XML,
            // NewRequestInSameProcedure included, so this default must stay the content that
            // message type expects.
            switch (messageType)
            {
                case MessageTypes.InvitationNotice:
                    // Two companies are added so that the single report expected below shows
                    // processing ending at the first failure rather than one report per company.
                    var invitation = new InvitationNotice { UniqueIdentifier = "REQ-1", ContractIdentifier = "CN-1", PPI = "PPI-1", ProcedureProfileName = "Profile", ProcedureProfileVersion = 1 };
                    invitation.Companies.Add(Company("S1"));
                    invitation.Companies.Add(Company("S2"));
                    return invitation.SerializeToXml();
                case MessageTypes.NegotiationNotice:
                    var negotiation = new NegotiationNotice { UniqueIdentifier = "NEG-1", PPI = "PPI-1", ProcedureProfileName = "Profile", ProcedureProfileVersion = 1 };
                    negotiation.Companies.Add(Company("S1"));
                    negotiation.Companies.Add(Company("S2"));
                    return negotiation.SerializeToXml();
                case MessageTypes.InterestNotice:
                    var interest = new InterestNotice { UniqueIdentifier = "REQ-1", ContractIdentifier = "CN-1", BuyerCompanyCode = "BUYER" };
                    // The interest notice carries one Strategic company, and its failure surfaces
                    // as an exception rather than a report (see the Throws test).
                    interest.Companies.Add(Company("S1", InterestTypeEnum.Strategic));
                    return interest.SerializeToXml();
                default:
                    return "<NewRequestInSameProcedure><BuyerPPI>PPI-1</BuyerPPI><contractNoticeUID>CN-2</contractNoticeUID></NewRequestInSameProcedure>";
            }
        }

        private static CommunicationAddress Recipient(string messageType)
        {
            // The message type is the field the agent requires; a recipient without it gets the
            // error checked in ProcessItem_RecipientWithoutMessageType_ReportsError.
            return Inbox.Recipient(Inbox.Field(AddressFieldNameEnum.MessageType, messageType));
        }

        // Invitation and negotiation notices stop at the first company that fails.
        [TestCase(MessageTypes.InvitationNotice, "RequestNotifyCompanies")]
        [TestCase(MessageTypes.NegotiationNotice, "NotifyCompanyForNegotiationRequest")]
        [TestCase(MessageTypes.NewRequestInSameProcedure, "UpdateContractNoticeRefsForPPI")]
        public void ProcessItem_MarketplaceStoreDown_ReportsOneErrorForRecipient(string messageType, string transaction)
        {
            var recipient = Recipient(messageType);

            // ToList runs the returned sequence once so that the reports can be counted and
            // indexed.
            var reports = new Agent().ProcessItem(Inbox.Item(Content(messageType)), new[] { recipient }).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            // The report is tied to the recipient's GlobalIdentifier, so it can be matched back to
            // the address that failed.
            Assert.AreEqual(recipient.GlobalIdentifier, reports[0].RecipientIdentifier);
            StringAssert.Contains(transaction, reports[0].ErrorMessage);
        }

        [Test]
        public void ProcessItem_InterestNoticeWithMarketplaceStoreDown_Throws()
        {
            var item = Inbox.Item(Content(MessageTypes.InterestNotice));

            // Unlike the other notices, the interest notice's store failure escapes ProcessItem as
            // an exception, and the message names the store call.
            var exception = Assert.Throws<InvalidOperationException>(() => new Agent().ProcessItem(item, new[] { Recipient(MessageTypes.InterestNotice) }));

            StringAssert.Contains("CompanyRef.GetCompanyRefsByCode", exception.Message);
        }

        [Test]
        public void ProcessItem_RecipientWithoutMessageType_ReportsError()
        {
            // Only a Code field is present, so the message type lookup fails and yields one error
            // report instead of an exception.
            var recipient = Inbox.Recipient(Inbox.Field(AddressFieldNameEnum.Code, "SUPPLIER"));

            var reports = new Agent().ProcessItem(Inbox.Item(Content(MessageTypes.InvitationNotice)), new[] { recipient }).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            Assert.AreEqual("No communication address field present!!", reports[0].ErrorMessage);
        }

        [Test]
        public void ProcessItem_UnknownMessageType_Throws()
        {
            // A root element that matches no notice type throws a plain Exception instead of
            // producing a report; Assert.Throws needs this exact type, so a derived exception
            // would fail the test.
            var exception = Assert.Throws<Exception>(() => new Agent().ProcessItem(Inbox.Item("<OtherNotice />"), new[] { Recipient("OtherNotice") }));

            Assert.AreEqual("Unknown XML Notice root element.", exception.Message);
        }
    }
}
