/*
 * Runs the open-inbox, finish-open-inbox and envelope-encryption dispatcher agents through
 * SendItem and checks the delivery reports they return. CreateAgent turns a test-case name into an
 * agent, CreateItem builds a two-recipient outbox item with the given content and retry counter,
 * and Send collects the reports into a list so they can be counted and indexed. The tests cover
 * three inputs: full content, where failure comes from the store; content with missing or
 * malformed fields, where parsing fails; and a retry counter at MaxNumberOfRetries, where an
 * exception leaves SendItem instead of being reported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.Communication.Library.DispatcherAgent;
using Fenlalio.Communication.Library.EnvelopeDecryptionDispatcherAgent;

namespace Fenlalio.Communication.Library.Tests.CommunicationLibrary
{
    /// <summary>
    /// The envelope agents as the dispatcher calls them: SendItem with an outbox item. The
    /// Marketplace store and archive behind them are down here (stand-ins), so every run that gets
    /// past the content ends in the agents' error handling.
    /// </summary>
    [TestFixture]
    public class EnvelopeDispatcherAgentsTests
    {
        /// <summary>
        /// These fields get all three agents past parsing: the first test expects the store's
        /// message, not a parse error.
        /// </summary>
        private const string FullContent = "<DataFields><envelopeId>7</envelopeId><companycode>C1</companycode><usercode>u1</usercode>"
            + "<inboxUID>IN-1</inboxUID><ppi>PPI-1</ppi><phaseId>3</phaseId><buyerPPI>B-1</buyerPPI><supplierPPI>S-1</supplierPPI>"
            + "<replyUID>R-1</replyUID><replyClassName>Reply</replyClassName><requestUID>RQ-1</requestUID></DataFields>";

        /// <summary>
        /// Any name other than "Open" or "FinishOpen", including "Encryption", gives the encryption
        /// agent.
        /// </summary>
        private static DispatcherAgentBase CreateAgent(string name)
        {
            switch (name)
            {
                case "Open": return new OpenInboxDispatcherAgent();
                case "FinishOpen": return new FinishOpenInboxDispatcherAgent();
                default: return new EnvelopeEncryptionDispatcherAgent();
            }
        }

        /// <summary>
        /// Both recipients get fresh GUIDs, so a report can be matched to the first one alone.
        /// </summary>
        private static OutboxItem CreateItem(string content, short retryCounter)
        {
            var item = new OutboxItem { ContentData = content, RetryCounter = retryCounter };
            item.Recipients.Add(new CommunicationAddress { GlobalIdentifier = Guid.NewGuid() });
            item.Recipients.Add(new CommunicationAddress { GlobalIdentifier = Guid.NewGuid() });
            return item;
        }

        private static List<DeliveryReport> Send(DispatcherAgentBase agent, OutboxItem item)
        {
            return agent.SendItem(item, item.Recipients, true).ToList();
        }

        [TestCase("Open")]
        [TestCase("FinishOpen")]
        [TestCase("Encryption")]
        public void SendItem_StoreDown_ReportsErrorForFirstRecipientOnly(string agentName)
        {
            OutboxItem item = CreateItem(FullContent, 0);

            List<DeliveryReport> reports = Send(CreateAgent(agentName), item);

            Assert.AreEqual(1, reports.Count);
            // Both recipients were passed, yet only the first receives a report.
            Assert.AreEqual(item.Recipients.First().GlobalIdentifier, reports[0].RecipientIdentifier);
            Assert.IsTrue(reports[0].HasErrors);
            // A failed delivery carries no acknowledgement.
            Assert.AreEqual(AcknowledgeTypeEnum.None, reports[0].AcknowledgeInfo);
            StringAssert.Contains("is not available in this deployment", reports[0].ErrorMessage);
        }

        /// <summary>
        /// The encryption agent's message has no agent-name prefix, and matching uses Contains, so
        /// only the shared part is given; envelopeId "x" cannot be read as a number, hence
        /// FormatException.
        /// </summary>
        [TestCase("Open", "<Other/>", "OpenInboxEnvelope : DataField in ContentData of outbox \"0\" not found.")]
        [TestCase("FinishOpen", "<Other/>", "FinishOpenInboxEnvelope : DataField in ContentData of outbox \"0\" not found.")]
        [TestCase("Encryption", "<Other/>", "DataField in ContentData of outbox \"0\" not found.")]
        [TestCase("Open", "<DataFields><envelopeId>7</envelopeId><companycode>C1</companycode></DataFields>", "NullReferenceException")]
        [TestCase("Encryption", "<DataFields><envelopeId>x</envelopeId></DataFields>", "FormatException")]
        public void SendItem_ContentWithoutExpectedFields_ReportsParseFailure(string agentName, string content, string expectedMessage)
        {
            OutboxItem item = CreateItem(content, 0);

            List<DeliveryReport> reports = Send(CreateAgent(agentName), item);

            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            StringAssert.Contains(expectedMessage, reports[0].ErrorMessage);
        }

        /// <summary>
        /// Once retries run out, the failing agent goes to the store to mark the envelope failed;
        /// the store being down too, that call's exception leaves SendItem. Below the maximum the
        /// store is not touched and the failure is only reported (previous tests).
        /// </summary>
        [TestCase("Open", "InboxEnvelope.GetById")]
        [TestCase("Encryption", "ReplyEnvelope.GetById")]
        public void SendItem_RetryCounterAtMaximum_GoesToMarkEnvelopeFailed(string agentName, string storeCall)
        {
            // The counter is set exactly at the maximum, the value at which the agent treats
            // retries as used up.
            OutboxItem item = CreateItem(FullContent, (short)DispatcherAgentBase.MaxNumberOfRetries);

            // NUnit's Assert.Throws needs this exact exception type, not a subclass.
            var ex = Assert.Throws<InvalidOperationException>(() => Send(CreateAgent(agentName), item));

            // The call named differs by agent: the open agent looks up an inbox envelope, the
            // encryption agent a reply envelope.
            StringAssert.Contains(storeCall, ex.Message);
        }
    }
}
