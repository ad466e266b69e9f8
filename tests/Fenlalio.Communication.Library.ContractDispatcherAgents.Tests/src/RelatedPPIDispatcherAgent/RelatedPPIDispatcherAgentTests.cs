/*
 * Tests the related PPI dispatcher agent, whose recipients carry a PPI in an Identifier field and,
 * optionally, an operation name in an Operation field. The tests check that CopyOutboxItem gives
 * an error for every recipient when the related PPIs cannot be read. They also check that a
 * missing, empty or unknown operation gives one error report naming the problem.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Entities.Communications;
using NUnit.Framework;
using Agent = Fenlalio.Communication.Library.RelatedPPIDispatcherAgent.RelatedPPIDispatcherAgent;

namespace Fenlalio.Communication.Library.ContractDispatcherAgents.Tests.RelatedPPIDispatcherAgent
{
    [TestFixture]
    public class RelatedPPIDispatcherAgentTests
    {
        private static CommunicationAddress RelatedPPIRecipient(string operation, string ppi)
        {
            var recipient = Outbox.Recipient(AddressFieldNameEnum.Identifier, ppi);
            // A null operation adds no field at all, while an empty string adds a field with an
            // empty value; the tests cover both.
            if (operation != null)
            {
                recipient.Fields.Add(new CommunicationAddressField { Name = AddressFieldNameEnum.Operation, Value = operation });
            }
            return recipient;
        }

        [Test]
        public void SendItem_CopyOutboxItem_MarketplaceStoreDown_ReportsErrorForEveryRecipient()
        {
            // The related PPIs are read from the Marketplace store, which is not here.
            var recipients = new[] { RelatedPPIRecipient("CopyOutboxItem", "PPI-1"), RelatedPPIRecipient("CopyOutboxItem", "PPI-2") };

            var reports = new Agent().SendItem(Outbox.Item("<Message/>"), recipients, false).ToList();

            CollectionAssert.AreEqual(recipients.Select(r => r.GlobalIdentifier), reports.Select(r => r.RecipientIdentifier));
            Assert.IsTrue(reports.All(r => r.HasErrors));
            StringAssert.Contains("GetRelatedPPIByOwnePPIWithNolock", reports[0].ErrorMessage);
        }

        [TestCase(null, "Operation was not specified.")]
        [TestCase("", "Operation was not specified.")]
        [TestCase("NoSuchOperation", "NoSuchOperation")]
        public void SendItem_WithoutKnownOperation_ReportsError(string operation, string expectedMessage)
        {
            var recipient = RelatedPPIRecipient(operation, "PPI-1");

            var reports = new Agent().SendItem(Outbox.Item("<Message/>"), new[] { recipient }, false).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            Assert.AreEqual(recipient.GlobalIdentifier, reports[0].RecipientIdentifier);
            StringAssert.Contains(expectedMessage, reports[0].ErrorMessage);
        }
    }
}
