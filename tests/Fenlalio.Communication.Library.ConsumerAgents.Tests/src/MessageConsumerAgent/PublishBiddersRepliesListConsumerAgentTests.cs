/*
 * Drives the bidders-replies-list agent's ProcessItem while the tendering service is unreachable,
 * with plain content and with one leading character before the XML. Only the first recipient gets
 * a report, and it carries the error.
 */
using System.Linq;
using NUnit.Framework;
using Agent = Fenlalio.Communication.Library.MessageConsumerAgent.PublishBiddersRepliesListConsumerAgent;

namespace Fenlalio.Communication.Library.ConsumerAgents.Tests.MessageConsumerAgent
{
    [TestFixture]
    public class PublishBiddersRepliesListConsumerAgentTests
    {
        [TestCase("")]
        [TestCase("\uFEFF")] // content with one leading character before the XML
        public void ProcessItem_TenderingServiceDown_ReportsErrorForFirstRecipient(string leadingCharacter)
        {
            var recipient = Inbox.Recipient();
            var item = Inbox.Item(leadingCharacter + "<PublishRepliesList><RepliesListFileId>F-1</RepliesListFileId><ContractNoticeUID>CN-1</ContractNoticeUID>" +
                                  "<RequestUID>REQ-1</RequestUID><ReceiptFileId>R-1</ReceiptFileId><PublicMessageFileId>P-1</PublicMessageFileId></PublishRepliesList>");

            // Two recipients are passed, but only the first one is expected in the reports.
            var reports = new Agent().ProcessItem(item, new[] { recipient, Inbox.Recipient() }).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            Assert.AreEqual(recipient.GlobalIdentifier, reports[0].RecipientIdentifier);
            // The error must name PublishRepliesList, the call that failed.
            StringAssert.Contains("PublishRepliesList", reports[0].ErrorMessage);
        }
    }
}
