/*
 * Tests the POT service consumer agent against inbox items whose DataFields content names a backup
 * file, a table and a hash. Each recipient carries an Operation field that holds a POT operation
 * as an integer. The tests check that a missing recipient, a missing operation, a rejected table
 * name or an unreachable service each comes back as an error report rather than as an exception.
 * Every report that has a recipient must carry that recipient's GlobalIdentifier.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Entities.Communications;
using NUnit.Framework;
using POT = Fenlalio.CommonLibrary.Entities.Communications.CommunicationsHelper.POTOperationEnum;

namespace Fenlalio.Communication.Library.ConsumerAgents.Tests.POTServiceConsumerAgent
{
    [TestFixture]
    public class POTServiceConsumerAgentTests
    {
        // The agent class is internal: the dispatcher creates it from its type name.
        private static ConsumerAgentBase CreateAgent()
        {
            // Passing true makes a wrong type or assembly name throw here, instead of returning
            // null and failing later inside CreateInstance.
            var type = Type.GetType("Fenlalio.Communication.Library.POTServiceConsumerAgent.POTServiceConsumerAgent, Fenlalio.Communication.Library.POTServiceConsumerAgent", true);
            // The second argument set to true lets Activator call a constructor that is not
            // public.
            return (ConsumerAgentBase)Activator.CreateInstance(type, true);
        }

        private static string Content(string table)
        {
            // The table name goes into the XML unescaped, so test values must not contain markup
            // characters.
            return "<DataFields><fileName>pot.bak</fileName><table>" + table + "</table><HashSha1>aGFzaA==</HashSha1></DataFields>";
        }

        [TestCase("")]
        [TestCase("\uFEFF")] // content with one leading character before the XML
        public void ProcessItem_StoreTimestampWithArchiveDown_ReportsErrorForRecipient(string leadingCharacter)
        {
            // The operation is stored as its integer value, so StoreTimestamp travels as a number
            // in the address field.
            var recipient = Inbox.Recipient(Inbox.Field(AddressFieldNameEnum.Operation, (int)POT.StoreTimestamp));

            var reports = CreateAgent().ProcessItem(Inbox.Item(leadingCharacter + Content("dbo.Orders")), new[] { recipient }).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            Assert.AreEqual(recipient.GlobalIdentifier, reports[0].RecipientIdentifier);
            // The error names the StoreBackupCreateTimestamp call, which shows the leading
            // character did not stop the XML from being read.
            StringAssert.Contains("StoreBackupCreateTimestamp", reports[0].ErrorMessage);
        }

        [TestCase(false, "No recipient specified.")]
        [TestCase(true, "POT operation was not specified.")]
        public void ProcessItem_WithoutRecipientOrOperation_ReportsError(bool withRecipient, string expectedMessage)
        {
            // With withRecipient false an empty array is passed, and the agent still yields
            // exactly one report.
            var recipients = withRecipient ? new[] { Inbox.Recipient(Inbox.Field(AddressFieldNameEnum.Code, "POT")) } : new CommunicationAddress[0];

            var reports = CreateAgent().ProcessItem(Inbox.Item(Content("dbo.Orders")), recipients).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            Assert.AreEqual(expectedMessage, reports[0].ErrorMessage);
        }

        /// <summary>
        /// ExportBackup repeats the rejected name in angle brackets, while ImportBackup gives a
        /// fixed text; a valid name on import fails later, for lack of import database
        /// configurations.
        /// </summary>
        [TestCase(POT.ExportBackup, "x; drop table y", "Invalid table name <x; drop table y>")]
        [TestCase(POT.ImportBackup, "x; drop table y", "Invalid table name.")]
        [TestCase(POT.ImportBackup, "dbo.Orders", "No existing import database configurations.")]
        public void ProcessItem_BackupThatCannotRun_ReportsWhyForRecipient(POT operation, string table, string expectedReason)
        {
            var recipient = Inbox.Recipient(Inbox.Field(AddressFieldNameEnum.Operation, (int)operation));

            var reports = CreateAgent().ProcessItem(Inbox.Item(Content(table)), new[] { recipient }).ToList();

            Assert.IsNotEmpty(reports);
            // More than one report may come back here, so every report is checked for its error
            // flag and recipient, but only the first for its text.
            Assert.IsTrue(reports.All(r => r.HasErrors && r.RecipientIdentifier == recipient.GlobalIdentifier));
            StringAssert.Contains(expectedReason, reports[0].ErrorMessage);
        }
    }
}
