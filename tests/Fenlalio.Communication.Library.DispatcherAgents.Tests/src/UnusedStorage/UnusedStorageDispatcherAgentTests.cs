/*
 * Writes a file into the MagicBucket directory from app settings, then sends an item listing that
 * file's id. It checks that the file is gone and that the single report is a Confirmed, error-free
 * one for the first recipient. Both the plain content and the BOM-prefixed content must pass.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using Fenlalio.CommonLibrary.Entities.Communications;
using NUnit.Framework;
using Agent = Fenlalio.Communication.Library.UnusedStorageDispatcherAgent.UnusedStorageDispatcherAgent;

namespace Fenlalio.Communication.Library.DispatcherAgents.Tests.UnusedStorage
{
    [TestFixture]
    public class UnusedStorageDispatcherAgentTests
    {
        // A content that does not start with '<' (here a byte order mark) loses its first character.
        [TestCase("")]
        [TestCase("\uFEFF")]
        public void SendItem_ListedFiles_RemovedFromArchiveAndConfirmed(string prefix)
        {
            // CreateDirectory leaves an existing directory as it is, so repeated runs are
            // unaffected.
            string bucket = ConfigurationManager.AppSettings["MagicBucket"];
            Directory.CreateDirectory(bucket);
            // The "N" format gives 32 hex digits without dashes, a file name no other run shares.
            string fileId = Guid.NewGuid().ToString("N");
            File.WriteAllText(bucket + fileId, "unused");
            var first = Outbox.Address();
            var item = Outbox.Item(prefix + "<UnusedStorage><FileIds><FileId>" + fileId + "</FileId></FileIds></UnusedStorage>");

            var reports = new Agent().SendItem(item, new[] { first }, false).ToList();

            Assert.IsFalse(File.Exists(bucket + fileId));
            Assert.AreEqual(1, reports.Count);
            Assert.IsFalse(reports[0].HasErrors);
            Assert.AreEqual(AcknowledgeTypeEnum.Confirmed, reports[0].AcknowledgeInfo);
            Assert.AreEqual(first.GlobalIdentifier, reports[0].RecipientIdentifier);
        }
    }
}
