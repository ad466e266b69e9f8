/*
 * Tests the procedure message events consumer agent, which takes a serialized Message for a
 * buyer's procedure and returns one report per recipient. Recipient builds an address that holds
 * only a community code. Item serializes a new message and can put leading text in front of the
 * XML. The tests expect one error report per recipient naming the service operation that failed.
 * They also check that the reports from one item do not carry into the next call on the same agent
 * instance.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.Communication.Library.SyveTia;
using NUnit.Framework;

namespace Fenlalio.Communication.Library.ContractConsumerAgents.Tests.SyveTia
{
    [TestFixture]
    public class ProcedureMessageEventsConsumerAgentTests
    {
        private static CommunicationAddress Recipient()
        {
            var address = new CommunicationAddress { GlobalIdentifier = Guid.NewGuid() };
            address.Fields.Add(new CommunicationAddressField { Name = AddressFieldNameEnum.COMMUNITY_CODE, Value = "COMMUNITY1" });
            return address;
        }

        private static InboxItem Item(string contentClassName, string prefix = "")
        {
            // UniqueIdentifier is a new Guid for each item, so two items built here are never the
            // same message.
            var message = new Message { UniqueIdentifier = Guid.NewGuid(), Subject = "Clarification", BuyerPPI = "PPI-1", ObjectReference = "PPI-1", ProcedureUniqueIdentifier = "REQ-1" };
            return new InboxItem { ContentClassName = contentClassName, ContentData = prefix + message.SerializeToXml(), CompanyCode = "BUYER1", UserCode = "user1" };
        }

        // The Community tendering service and the BLTemplate tendering service are not reachable here.
        // Content that does not open with '<' (here a byte-order mark) loses its first character.
        [TestCase("ProcedureMessage.SendPublicMessageToCommunity", "", "AddMessageToContractNotice")]
        [TestCase("ProcedureMessage.GenerateWallEvents", "\uFEFF", "RaiseMessageEvents")]
        public void ProcessItem_ServiceDown_ReportsTheErrorForTheRecipient(string contentClassName, string prefix, string operation)
        {
            var recipient = Recipient();

            var reports = new ProcedureMessageEventsConsumerAgent().ProcessItem(Item(contentClassName, prefix), new[] { recipient }).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.AreEqual(recipient.GlobalIdentifier, reports[0].RecipientIdentifier);
            Assert.IsTrue(reports[0].HasErrors);
            StringAssert.Contains(operation, reports[0].ErrorMessage);
        }

        [Test]
        public void ProcessItem_SecondItem_ReturnsOnlyItsOwnReport()
        {
            var agent = new ProcedureMessageEventsConsumerAgent();
            // The first call's reports are read and thrown away; the call only ensures the agent
            // has already handled one item.
            agent.ProcessItem(Item("ProcedureMessage.GenerateWallEvents"), new[] { Recipient() }).ToList();
            var second = Recipient();

            var reports = agent.ProcessItem(Item("ProcedureMessage.GenerateWallEvents"), new[] { second }).ToList();

            // Only the second recipient's identifier may come back, so any report held over from
            // the first call fails the comparison.
            CollectionAssert.AreEqual(new[] { second.GlobalIdentifier }, reports.Select(r => r.RecipientIdentifier));
        }
    }
}
