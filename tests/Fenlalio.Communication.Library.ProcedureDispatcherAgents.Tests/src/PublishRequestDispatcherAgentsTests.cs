// Part 030: finishing the publication of a procedure request and of a negotiation request. The
// Marketplace entity store is not there, so each delivery ends in an error report, which goes to
// the outbox item's own first recipient.
using PublishRequestDispatcherAgentType = Fenlalio.Communication.Library.PublishRequestDispatcherAgent.PublishRequestDispatcherAgent;
using NegotiationRequestDispatcherAgentType = Fenlalio.Communication.Library.PublishRequestDispatcherAgent.NegotiationRequestDispatcherAgent;
using NUnit.Framework;

namespace Fenlalio.Communication.Library.ProcedureDispatcherAgents.Tests
{
    [TestFixture]
    public class PublishRequestDispatcherAgentsTests : DispatcherAgentTestBase
    {
        [Test]
        public void PublishRequest_StoreDown_ReportsErrorToTheItemsFirstRecipient()
        {
            // The first recipient is kept so the report can be matched against it; the second one
            // on the item should get nothing.
            var first = Recipient();
            var item = Item(Content("DataFields", "companycode", "BUYER", "usercode", "ana", "requestDataId", "12",
                "contractNoticeUID", "CN-1", "requestUID", "PR-1", "procedureCountryCode", "PT",
                "cultureCode", "pt-PT", "languageCode", "pt", "ppi", "PPI-1"), first, Recipient());

            // The recipient given to Send is a fresh one that is not on the item, so the assertion
            // shows the report goes to the item's own first recipient rather than this one.
            var reports = Send(new PublishRequestDispatcherAgentType(), item, Recipient());

            AssertSingleError(reports, first, "ProcedureRequest");
        }

        [Test]
        public void NegotiationRequest_StoreDown_ReportsErrorToTheItemsFirstRecipient()
        {
            var first = Recipient();
            // After the root name, the arguments read as name/value pairs, nine here, with
            // negotiation keys in place of the request keys used above.
            var item = Item(Content("DataFields", "companycode", "BUYER", "usercode", "ana", "negotiationRequestDataId", "12",
                "negotiationNoticeUID", "NN-1", "negotiationRequestUID", "NR-1", "cultureCode", "pt-PT",
                "languageCode", "pt", "ppi", "PPI-1", "negotiationRequestDocUniqueName", "Negotiation"), first, Recipient());

            var reports = Send(new NegotiationRequestDispatcherAgentType(), item, Recipient());

            // The expected text names the store call at which the negotiation agent fails.
            AssertSingleError(reports, first, "NegotiationRequest.GetNegotiationRequestByUniqueIdentifier");
        }
    }
}
