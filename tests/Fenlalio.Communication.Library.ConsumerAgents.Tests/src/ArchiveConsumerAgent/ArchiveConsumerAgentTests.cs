/*
 * Drives the archive consumer agent's ProcessItem with an inbox item whose XML names a file by a
 * hash, read from the folder in the MagicBucket setting. SetUp makes the folder, a new hash name
 * and a backup file in the temp folder. TearDown removes the bucket copies under both names and
 * the backup. The recipient's Operation field picks the archive operation. Every case expects one
 * report tied to the recipient, or one error report when no recipient or operation is given.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using Fenlalio.CommonLibrary.Entities.Communications;
using NUnit.Framework;
using Agent = Fenlalio.Communication.Library.ArchiveConsumerAgent.ArchiveConsumerAgent;
using Op = Fenlalio.CommonLibrary.Entities.Communications.CommunicationsHelper.ArchiveOperationEnum;

namespace Fenlalio.Communication.Library.ConsumerAgents.Tests.ArchiveConsumerAgent
{
    [TestFixture]
    public class ArchiveConsumerAgentTests
    {
        private string bucket;
        private string fileHashName;
        private string backupFile;

        [SetUp]
        public void SetUp()
        {
            bucket = ConfigurationManager.AppSettings["MagicBucket"];
            Directory.CreateDirectory(bucket);
            fileHashName = Guid.NewGuid().ToString("N");
            backupFile = Path.Combine(Path.GetTempPath(), fileHashName + ".bak");
            File.WriteAllText(backupFile, "backup");
        }

        [TearDown]
        public void TearDown()
        {
            // The paths are built by the same plain concatenation the tests use, so the files
            // written are the ones removed. File.Delete does not throw for a file that is absent.
            foreach (var path in new[] { bucket + fileHashName, bucket + Path.GetFileName(backupFile), backupFile })
            {
                File.Delete(path);
            }
        }

        private string Content()
        {
            // fileHashName names the file inside the bucket, and fileName carries the full path of
            // the backup written in SetUp.
            return "<DataFields><fileHashName>" + fileHashName + "</fileHashName><fileObjectId>7</fileObjectId>" +
                   "<validateWithDB>false</validateWithDB><usercode>user</usercode><companycode>COMPANY</companycode>" +
                   "<fileName>" + backupFile + "</fileName><HashSha1>aGFzaA==</HashSha1><table>dbo.Orders</table></DataFields>";
        }

        /// <summary>
        /// The operation is taken as an object and goes through ToString in Inbox.Field. An int
        /// cast gives the number, so a value such as 99 that matches no member can be sent too.
        /// </summary>
        private static CommunicationAddress Archive(object operation)
        {
            return Inbox.Recipient(Inbox.Field(AddressFieldNameEnum.Operation, operation));
        }

        [TestCase(Op.StoreFile, "")]
        [TestCase(Op.StoreTempFile, "")]
        [TestCase(Op.StorePublicFile, "")]
        [TestCase(Op.StoreBackup, "")]
        [TestCase(Op.StoreTempFile, "\uFEFF")] // content with one leading character before the XML
        public void ProcessItem_FileToStore_ReportsSuccessForRecipient(Op operation, string leadingCharacter)
        {
            // The agent stores the file it finds in the bucket under the hash name, so each
            // success case writes it first.
            File.WriteAllText(bucket + fileHashName, "content");
            // The cast makes the Operation field hold the operation's number, not its name.
            var recipient = Archive((int)operation);

            var reports = new Agent().ProcessItem(Inbox.Item(leadingCharacter + Content()), new[] { recipient }).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.IsFalse(reports[0].HasErrors, reports[0].ErrorMessage);
            Assert.AreEqual(recipient.GlobalIdentifier, reports[0].RecipientIdentifier);
        }

        /// <summary>
        /// The first case fails because SetUp never writes the hashed file into the bucket. The
        /// third case sends 99, which is no operation, and gets the same message.
        /// </summary>
        [TestCase((int)Op.StoreFile, "Error storing file in archive.")]            // file not in the bucket
        [TestCase((int)Op.StoreBackupCreateTimestamp, "StoreBackupCreateTimestamp")] // archive service down
        [TestCase(99, "Error storing file in archive.")]                           // no such operation
        public void ProcessItem_ArchiveCannotStore_ReportsErrorForRecipient(int operation, string expectedMessage)
        {
            var recipient = Archive(operation);

            var reports = new Agent().ProcessItem(Inbox.Item(Content()), new[] { recipient }).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            Assert.AreEqual(recipient.GlobalIdentifier, reports[0].RecipientIdentifier);
            StringAssert.Contains(expectedMessage, reports[0].ErrorMessage);
        }

        [TestCase(false, "No recipient specified.")]
        [TestCase(true, "Archive operation was not specified.")]
        public void ProcessItem_WithoutRecipientOrOperation_ReportsError(bool withRecipient, string expectedMessage)
        {
            // With a recipient present, it carries only a Code field, so the operation is what is
            // missing.
            var recipients = withRecipient ? new[] { Inbox.Recipient(Inbox.Field(AddressFieldNameEnum.Code, "ARCHIVE")) } : new CommunicationAddress[0];

            var reports = new Agent().ProcessItem(Inbox.Item(Content()), recipients).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            // The whole message is compared here, not just a part of it.
            Assert.AreEqual(expectedMessage, reports[0].ErrorMessage);
        }
    }
}
