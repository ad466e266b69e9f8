/*
 * Checks that the message consumer agent reports success for each recipient it is given, in the
 * same order as the recipients.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Entities.Communications;
using NUnit.Framework;
using Agent = Fenlalio.Communication.Library.MessageConsumerAgent.MessageConsumerAgent;

namespace Fenlalio.Communication.Library.ConsumerAgents.Tests.MessageConsumerAgent
{
    [TestFixture]
    public class MessageConsumerAgentTests
    {
        [Test]
        public void ProcessItem_ReportsSuccessForEveryRecipient()
        {
            var recipients = new[] { Inbox.Recipient(), Inbox.Recipient() };

            var reports = new Agent().ProcessItem(Inbox.Item("<Message />"), recipients).ToList();

            // One report per recipient, in order, each tied to that recipient's identifier.
            Assert.AreEqual(recipients.Select(r => r.GlobalIdentifier).ToArray(), reports.Select(r => r.RecipientIdentifier).ToArray());
            Assert.IsTrue(reports.All(r => !r.HasErrors));
        }
    }
}
