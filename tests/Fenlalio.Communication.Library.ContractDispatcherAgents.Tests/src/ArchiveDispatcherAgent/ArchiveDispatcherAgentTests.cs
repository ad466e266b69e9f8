/*
 * Tests the archive dispatcher agent against a bucket directory taken from app settings and a
 * mocked logging service. SetUp creates a unique file hash name and a temporary backup file, and
 * installs a channel factory whose logging channel records every BT log event. TearDown restores
 * the factory and deletes every file a test or the agent could have left behind. Content builds
 * the DataFields item with the hash name, object id, size and the backup path in base64. Tests
 * vary the Operation field of a single recipient and check either the report or the logged upload
 * event.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;
using Moq;
using NUnit.Framework;
using Agent = Fenlalio.Communication.Library.ArchiveDispatcherAgent.ArchiveDispatcherAgent;
using Op = Fenlalio.CommonLibrary.Entities.Communications.CommunicationsHelper.ArchiveOperationEnum;

namespace Fenlalio.Communication.Library.ContractDispatcherAgents.Tests.ArchiveDispatcherAgent
{
    [TestFixture]
    public class ArchiveDispatcherAgentTests
    {
        private string bucket;
        private string fileHashName;
        private string backupFile;
        private List<BTLogDataContract> loggedEvents;

        [SetUp]
        public void SetUp()
        {
            // MagicBucket must be set in the test configuration; paths are built by plain
            // concatenation with it, so the value needs a trailing directory separator.
            bucket = ConfigurationManager.AppSettings["MagicBucket"];
            Directory.CreateDirectory(bucket);
            // Format N gives 32 hex digits without hyphens, so each test uses its own file names
            // in the bucket.
            fileHashName = Guid.NewGuid().ToString("N");
            backupFile = Path.Combine(Path.GetTempPath(), fileHashName + ".bak");
            // The backup file must exist, because Content points the agent at its path.
            File.WriteAllText(backupFile, "backup");

            // The upload audit events go to the logging service through the program's channel factory.
            loggedEvents = new List<BTLogDataContract>();
            var logging = new Mock<ILoggingService>();
            // The callback adds every log in each request, so loggedEvents counts single events,
            // not calls.
            logging.Setup(s => s.RaiseBTLogEvent(It.IsAny<RaiseBTLogEventRequestMessage>()))
                   .Callback<RaiseBTLogEventRequestMessage>(r => loggedEvents.AddRange(r.ListOfBTLogs.Items));
            var channel = new Mock<IServiceChannel<ILoggingService>>();
            channel.Setup(c => c.Service).Returns(logging.Object);
            var factory = new Mock<IServiceChannelFactory>();
            factory.Setup(f => f.GetChannel<ILoggingService>()).Returns(channel.Object);
            // The instance is static, so it must be reset in TearDown or later tests would keep
            // this mock.
            ServiceChannelFactory.Instance = factory.Object;
        }

        [TearDown]
        public void TearDown()
        {
            ServiceChannelFactory.ResetInstance();
            // Covers the bucket file under the hash name, the same name with .corrupt added, the
            // bucket file under the backup's own file name, and the temporary backup; File.Delete
            // does nothing when a file is missing.
            foreach (var path in new[] { bucket + fileHashName, bucket + fileHashName + ".corrupt", bucket + Path.GetFileName(backupFile), backupFile })
            {
                File.Delete(path);
            }
        }

        private string Content(string fileObjectId = "7")
        {
            return "<DataFields><fileHashName>" + fileHashName + "</fileHashName><fileObjectId>" + fileObjectId + "</fileObjectId>" +
                   "<usercode>user</usercode><companycode>COMPANY</companycode><fileSize>2048</fileSize>" +
                   "<fileName>" + Convert.ToBase64String(Encoding.UTF8.GetBytes(backupFile)) + "</fileName></DataFields>";
        }

        [TestCase(Op.StoreFile, "")]
        [TestCase(Op.StoreTempFile, "")]
        [TestCase(Op.StorePublicFile, "")]
        [TestCase(Op.CopyToLocation, "")]
        [TestCase(Op.MoveCorruptFile, "")]
        [TestCase(Op.StoreBackup, "")]
        [TestCase(Op.CopyToLocation, "\uFEFF")] // a leading byte-order mark is dropped before the XML is read
        public void SendItem_FileInArchive_AcknowledgesRead(Op operation, string contentPrefix)
        {
            // These operations succeed only when the file already sits in the bucket under its
            // hash name.
            File.WriteAllText(bucket + fileHashName, "content");
            var recipient = Outbox.Recipient(AddressFieldNameEnum.Operation, (int)operation);

            var reports = new Agent().SendItem(Outbox.Item(contentPrefix + Content()), new[] { recipient }, false).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.IsFalse(reports[0].HasErrors, reports[0].ErrorMessage);
            // A successful operation is acknowledged as Read; the report's error message is the
            // assertion text, so a failure shows why.
            Assert.AreEqual(AcknowledgeTypeEnum.Read, reports[0].AcknowledgeInfo);
            Assert.AreEqual(recipient.GlobalIdentifier, reports[0].RecipientIdentifier);
        }

        /// <summary>
        /// A numeric fileObjectId is logged as a Document and a non-numeric one as a Signature.
        /// </summary>
        [TestCase("7", "Fenlalio.CommonLibrary.Entities.Documents.Document")]
        [TestCase("not-a-number", "Fenlalio.CommonLibrary.Entities.Documents.Signature")]
        public void SendItem_StoreFile_LogsUploadEvent(string fileObjectId, string expectedDocumentType)
        {
            File.WriteAllText(bucket + fileHashName, "content");

            new Agent().SendItem(Outbox.Item(Content(fileObjectId)), new[] { Outbox.Recipient(AddressFieldNameEnum.Operation, (int)Op.StoreFile) }, false).ToList();

            Assert.AreEqual(1, loggedEvents.Count);
            Assert.AreEqual(BTResultDataContract.Success, loggedEvents[0].Result);
            Assert.AreEqual(expectedDocumentType, loggedEvents[0].DocumentType);
            // The description joins the hash name, the fileSize from the content (2048) and the
            // decoded backup path.
            Assert.AreEqual("File Uploaded: " + fileHashName + ", FileSize: 2048, FileName: " + backupFile, loggedEvents[0].EventDescription);
        }

        /// <summary>
        /// No bucket file is written here, so StoreFile and CopyToLocation fail on the missing
        /// file, and 99 matches no operation and gets the generic storing error.
        /// </summary>
        [TestCase((int)Op.StoreFile, "Error storing file in archive.")]               // file not in the bucket
        [TestCase((int)Op.CopyToLocation, "File not found in archive: ")]             // the archive's own error text
        [TestCase((int)Op.StoreBackupCreateTimestamp, "StoreBackupCreateTimestamp")] // archive service down
        [TestCase(99, "Error storing file in archive.")]                              // no such operation
        public void SendItem_ArchiveCannotDoOperation_ReportsErrorForRecipient(int operation, string expectedMessage)
        {
            var recipient = Outbox.Recipient(AddressFieldNameEnum.Operation, operation);

            var reports = new Agent().SendItem(Outbox.Item(Content()), new[] { recipient }, false).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            Assert.AreEqual(recipient.GlobalIdentifier, reports[0].RecipientIdentifier);
            StringAssert.Contains(expectedMessage, reports[0].ErrorMessage);
        }

        [TestCase(false, "No recipient specified.")]
        [TestCase(true, "Archive operation was not specified.")]
        public void SendItem_WithoutRecipientOrOperation_ReportsError(bool withRecipient, string expectedMessage)
        {
            // A recipient with only a Code field has no operation.
            var recipients = withRecipient ? new[] { Outbox.Recipient(AddressFieldNameEnum.Code, "ARCHIVE") } : new CommunicationAddress[0];

            var reports = new Agent().SendItem(Outbox.Item(Content()), recipients, false).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            Assert.AreEqual(expectedMessage, reports[0].ErrorMessage);
        }
    }
}
