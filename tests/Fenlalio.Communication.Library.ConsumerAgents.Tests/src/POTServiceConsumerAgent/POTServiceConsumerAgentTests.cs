/*
 * Drives the POT consumer agent's ProcessItem with inbox items whose XML names a table and, for
 * exports, a server, credentials and a bucket folder. Export tests put an executable script named
 * bcp first on PATH and read the arguments it recorded. The other tests depend on the archive
 * service or the import configurations being absent and check the error reports for each
 * recipient. TearDown restores PATH and deletes the script's folder after every test.
 */
using System;
using System.Diagnostics;
using System.IO;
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
            // The true argument makes a missing type or assembly throw rather than return null,
            // and Activator's true permits a non-public constructor.
            var type = Type.GetType("Fenlalio.Communication.Library.POTServiceConsumerAgent.POTServiceConsumerAgent, Fenlalio.Communication.Library.POTServiceConsumerAgent", true);
            return (ConsumerAgentBase)Activator.CreateInstance(type, true);
        }

        private static string Content(string table)
        {
            // Content for operations that need only the file name, the table and the hash; the
            // table is the only part the tests vary.
            return "<DataFields><fileName>pot.bak</fileName><table>" + table + "</table><HashSha1>aGFzaA==</HashSha1></DataFields>";
        }

        private static string ExportContent(string server, string credentials, string bucket)
        {
            // The bucket is where bcp writes its output; tests pass the script's own folder, so
            // the output file and args.txt land together.
            return "<DataFields><fileName>pot.bak</fileName><table>dbo.Orders</table><source_database_name>POT</source_database_name><source_database_server>" + server
                + "</source_database_server><source_database_credentials>" + credentials + "</source_database_credentials><source_magicbucket>" + bucket
                + "</source_magicbucket><source_timeout>10000</source_timeout></DataFields>";
        }

        /// <summary>
        /// Both fields are set only by FakeBcp, so TearDown leaves PATH and the disk alone in tests
        /// that never call it.
        /// </summary>
        private string originalPath;
        private string fakeBcpFolder;

        // A stand-in bcp first on the PATH: it writes each argument it gets on a line of args.txt, creates the queryout file and exits with the given code.
        private string FakeBcp(int exitCode)
        {
            // The trailing slash lets later code join file names by plain concatenation.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(folder);
            // One line per argument means a server name with a space appears as a single line only
            // when bcp received it as one argument.
            File.WriteAllText(folder + "bcp", "#!/bin/sh\nprintf '%s\\n' \"$@\" > \"$(dirname \"$0\")/args.txt\"\n: > \"$3\"\nexit " + exitCode + "\n");
            // The script must be executable to be started through PATH, which is why the export
            // tests exclude Windows.
            Process.Start("chmod", "+x " + folder + "bcp").WaitForExit();
            originalPath = Environment.GetEnvironmentVariable("PATH");
            // PATH is colon-separated with this folder first, so this bcp is found before any
            // installed one.
            Environment.SetEnvironmentVariable("PATH", folder + ":" + originalPath);
            return fakeBcpFolder = folder;
        }

        [TearDown]
        public void TearDown()
        {
            if (originalPath != null) { Environment.SetEnvironmentVariable("PATH", originalPath); originalPath = null; }
            if (fakeBcpFolder != null) { Directory.Delete(fakeBcpFolder, true); fakeBcpFolder = null; }
        }

        [Test, Platform(Exclude = "Win")]
        public void ProcessItem_ExportFromServerNameWithSpace_PassesServerAsOneArgument()
        {
            string folder = FakeBcp(0);
            var recipient = Inbox.Recipient(Inbox.Field(AddressFieldNameEnum.Operation, (int)POT.ExportBackup));

            // ToList enumerates the reports, so any deferred work has run before args.txt is read.
            CreateAgent().ProcessItem(Inbox.Item(ExportContent("my server", "-T", folder)), new[] { recipient }).ToList();

            CollectionAssert.Contains(File.ReadAllLines(folder + "args.txt"), "my server");
        }

        [Test, Platform(Exclude = "Win")]
        public void ProcessItem_ExportWithOtherSwitchInCredentials_ReportsInvalidCredentials()
        {
            string folder = FakeBcp(0);
            var recipient = Inbox.Recipient(Inbox.Field(AddressFieldNameEnum.Operation, (int)POT.ExportBackup));

            var reports = CreateAgent().ProcessItem(Inbox.Item(ExportContent("db01", "-T -b 10", folder)), new[] { recipient }).ToList();

            StringAssert.Contains("Invalid credentials", reports[0].ErrorMessage);
            // The second switch in the credentials is refused before bcp starts, which the absence
            // of args.txt proves.
            Assert.IsFalse(File.Exists(folder + "args.txt"));
        }

        [Test, Platform(Exclude = "Win")]
        public void ProcessItem_ExportThatBcpFails_ReportsExitCode()
        {
            // The script still creates the output file, so only the exit code of 1 signals the
            // failure.
            string folder = FakeBcp(1);
            var recipient = Inbox.Recipient(Inbox.Field(AddressFieldNameEnum.Operation, (int)POT.ExportBackup));

            var reports = CreateAgent().ProcessItem(Inbox.Item(ExportContent("db01", "-T", folder)), new[] { recipient }).ToList();

            Assert.IsTrue(reports.All(r => r.HasErrors));
            StringAssert.Contains("Exit code: 1", reports[0].ErrorMessage);
        }

        [TestCase("")]
        [TestCase("\uFEFF")] // content with one leading character before the XML
        public void ProcessItem_StoreTimestampWithArchiveDown_ReportsErrorForRecipient(string leadingCharacter)
        {
            var recipient = Inbox.Recipient(Inbox.Field(AddressFieldNameEnum.Operation, (int)POT.StoreTimestamp));

            var reports = CreateAgent().ProcessItem(Inbox.Item(leadingCharacter + Content("dbo.Orders")), new[] { recipient }).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            // The report is tied to its recipient through the recipient's GlobalIdentifier.
            Assert.AreEqual(recipient.GlobalIdentifier, reports[0].RecipientIdentifier);
            StringAssert.Contains("StoreBackupCreateTimestamp", reports[0].ErrorMessage);
        }

        [TestCase(false, "No recipient specified.")]
        [TestCase(true, "POT operation was not specified.")]
        public void ProcessItem_WithoutRecipientOrOperation_ReportsError(bool withRecipient, string expectedMessage)
        {
            // A recipient whose only field is a Code has no Operation field, which gives the
            // second message.
            var recipients = withRecipient ? new[] { Inbox.Recipient(Inbox.Field(AddressFieldNameEnum.Code, "POT")) } : new CommunicationAddress[0];

            var reports = CreateAgent().ProcessItem(Inbox.Item(Content("dbo.Orders")), recipients).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            Assert.AreEqual(expectedMessage, reports[0].ErrorMessage);
        }

        /// <summary>
        /// Export quotes the bad table in its message and import does not; a valid table on import
        /// fails later because no import database configuration exists.
        /// </summary>
        [TestCase(POT.ExportBackup, "x; drop table y", "Invalid table name <x; drop table y>")]
        [TestCase(POT.ImportBackup, "x; drop table y", "Invalid table name.")]
        [TestCase(POT.ImportBackup, "dbo.Orders", "No existing import database configurations.")]
        public void ProcessItem_BackupThatCannotRun_ReportsWhyForRecipient(POT operation, string table, string expectedReason)
        {
            var recipient = Inbox.Recipient(Inbox.Field(AddressFieldNameEnum.Operation, (int)operation));

            var reports = CreateAgent().ProcessItem(Inbox.Item(Content(table)), new[] { recipient }).ToList();

            Assert.IsNotEmpty(reports);
            // Every report, not only the first, must carry an error and this recipient's
            // identifier.
            Assert.IsTrue(reports.All(r => r.HasErrors && r.RecipientIdentifier == recipient.GlobalIdentifier));
            StringAssert.Contains(expectedReason, reports[0].ErrorMessage);
        }
    }
}
