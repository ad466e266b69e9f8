// The example host's round trip over the common database (database/09_communications_agents_items.sql):
// items inserted as the platform leaves them (outbox state Undefined, inbox state New, recipients with
// their address fields), picked up, handed to the agent named for their content class, and their state
// and retry counter written back.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data.Common;
using System.IO;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using NUnit.Framework;

namespace AgentHost.Tests
{
    /// <summary>
    /// Each test inserts its own outbox or inbox rows through Outbox and Inbox. Those helpers
    /// record the ids so that DeleteItems removes the rows after the test. The host is built fresh
    /// for every test, with the printed list as its report sink.
    /// </summary>
    [TestFixture]
    public class DispatcherHostTests
    {
        /// <summary>
        /// Receives every line the host reports through the callback passed in CreateHost. Tests
        /// look in it for lines such as "outbox item 12 (ArchiveMarkUnusedStorage): Sent, retries
        /// 0".
        /// </summary>
        private readonly List<string> printed = new List<string>();
        /// <summary>
        /// Ids inserted by the current test. They are added before any recipient row, so an item is
        /// still deleted if a later insert fails.
        /// </summary>
        private readonly List<long> outboxItems = new List<long>();
        private readonly List<long> inboxItems = new List<long>();
        private DispatcherHost host;

        [SetUp]
        public void CreateHost()
        {
            // Each key is a box prefix ("outbox:" or "inbox:") followed by a content class name.
            // Each value is an assembly-qualified type name: the type, a comma, then the assembly.
            // A content class with no key, such as NoAgentForThis below, is expected to end as
            // Failed.
            var agents = new NameValueCollection
            {
                { "outbox:ArchiveMarkUnusedStorage", "Fenlalio.Communication.Library.UnusedStorageDispatcherAgent.UnusedStorageDispatcherAgent, Fenlalio.Communication.Library.UnusedStorageDispatcherAgent" },
                { "outbox:ProcessCopyOfAnnualPurchasingPlan", "Fenlalio.Communication.Library.ProcessCopyOfAnnualPurchasingPlanDispatcherAgent.ProcessCopyOfAnnualPurchasingPlanDispatcherAgent, Fenlalio.Communication.Library.ProcessCopyOfAnnualPurchasingPlanDispatcherAgent" },
                { "inbox:Archive", "Fenlalio.Communication.Library.ArchiveConsumerAgent.ArchiveConsumerAgent, Fenlalio.Communication.Library.ArchiveConsumerAgent" },
            };
            // The list outlives a single test in this fixture instance, so it is cleared here.
            // Otherwise a line from an earlier test could satisfy a later Contains assertion.
            printed.Clear();
            host = new DispatcherHost(agents, printed.Add);
            // Creates the folder named by the MagicBucket app setting, which the tests write their
            // files into. Directory.CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(ConfigurationManager.AppSettings["MagicBucket"]);
        }

        [TearDown]
        public void DeleteItems()
        {
            // Rows that point at an item are deleted before the item itself, deepest first.
            // Address fields point at addresses through CommunicationAddressFields, and addresses
            // and errors point at the item.
            foreach (long id in outboxItems)
            {
                Execute("DELETE FROM dbo.CommunicationAddressField WHERE \"CommunicationAddressFields\" IN (SELECT \"Id\" FROM dbo.CommunicationAddress WHERE \"OutboxItemRecipients\" = @p0)", id);
                Execute("DELETE FROM dbo.CommunicationAddress WHERE \"OutboxItemRecipients\" = @p0", id);
                Execute("DELETE FROM dbo.OutboxItemError WHERE \"IdOutboxItem\" = @p0", id);
                Execute("DELETE FROM dbo.OutboxItem WHERE \"Id\" = @p0", id);
            }
            foreach (long id in inboxItems)
            {
                Execute("DELETE FROM dbo.CommunicationAddressField WHERE \"CommunicationAddressFields\" IN (SELECT \"Id\" FROM dbo.CommunicationAddress WHERE \"InboxItemRecipients\" = @p0)", id);
                Execute("DELETE FROM dbo.CommunicationAddress WHERE \"InboxItemRecipients\" = @p0", id);
                Execute("DELETE FROM dbo.InboxItem WHERE \"Id\" = @p0", id);
            }
            // Emptied so the next test does not delete the same ids a second time.
            outboxItems.Clear();
            inboxItems.Clear();
        }

        [Test]
        public void Outbox_ItemOfAnAgent_IsSentAndWrittenBack()
        {
            // The file is named like the FileId inside the item's content, and the test expects
            // the agent to remove it.
            string bucketFile = Path.Combine(ConfigurationManager.AppSettings["MagicBucket"], "UNUSED-T1");
            File.WriteAllText(bucketFile, "unused");
            // The item starts with 0 retries and one recipient, whose Code field is "ARCHIVE".
            long id = Outbox("ArchiveMarkUnusedStorage", "<UnusedStorage><FileIds><FileId>UNUSED-T1</FileId></FileIds></UnusedStorage>", 0, AddressFieldNameEnum.Code, "ARCHIVE");

            host.ProcessOutbox();

            Assert.AreEqual((int)OutboxStateEnum.Sent, Scalar("SELECT \"State\" FROM dbo.OutboxItem WHERE \"Id\" = @p0", id));
            Assert.AreEqual((int)AcknowledgeTypeEnum.Confirmed, Scalar("SELECT \"AcknowledgeType\" FROM dbo.OutboxItem WHERE \"Id\" = @p0", id));
            Assert.IsFalse(File.Exists(bucketFile), "the unused file is removed from the archive");
            // The expected report is built from the inserted id, the content class, the final
            // state and the retry counter.
            CollectionAssert.Contains(printed, string.Format("outbox item {0} (ArchiveMarkUnusedStorage): Sent, retries 0", id));
        }

        [Test]
        public void Outbox_ContentClassWithoutAgent_FailsWithTheEntitysMessage()
        {
            // A null field makes Outbox skip Recipient, so this item has no recipient rows.
            long id = Outbox("NoAgentForThis", "<x/>", 0, null, null);

            host.ProcessOutbox();

            Assert.AreEqual((int)OutboxStateEnum.Failed, Scalar("SELECT \"State\" FROM dbo.OutboxItem WHERE \"Id\" = @p0", id));
            Assert.AreEqual("No Dispatcher Agent found for \"NoAgentForThis\".", Scalar("SELECT \"ErrorMessage\" FROM dbo.OutboxItem WHERE \"Id\" = @p0", id));
        }

        // 005's Marketplace store is a stand-in that is down, so every try ends in an error report.
        [TestCase(0, OutboxStateEnum.Undefined, 1, 0L)]
        [TestCase(3, OutboxStateEnum.Failed, 3, 1L)]
        public void Outbox_AgentError_GoesBackToTheQueueUntilTheRetryLimit(int retries, OutboxStateEnum state, int retriesAfter, long errorRows)
        {
            // Worked cases: starting at 0 retries, the item goes back to Undefined with
            // RetryCounter 1 and no OutboxItemError row. Starting at 3, it ends Failed, the
            // counter stays 3, and one error row is written. In both cases the message names app
            // 7, the appId in the content.
            long id = Outbox("ProcessCopyOfAnnualPurchasingPlan",
                "<DataFields><appId>7</appId><originalAppId>5</originalAppId><userCode>ana</userCode><companyCode>BUYER</companyCode></DataFields>",
                retries, AddressFieldNameEnum.Code, "APP");

            host.ProcessOutbox();

            Assert.AreEqual((int)state, Scalar("SELECT \"State\" FROM dbo.OutboxItem WHERE \"Id\" = @p0", id));
            // The counter is compared as a short, the type Outbox gives it on insert. count(*)
            // comes back as a long, hence the long errorRows.
            Assert.AreEqual((short)retriesAfter, Scalar("SELECT \"RetryCounter\" FROM dbo.OutboxItem WHERE \"Id\" = @p0", id));
            StringAssert.StartsWith("Error Processing Copy from App 7", (string)Scalar("SELECT \"ErrorMessage\" FROM dbo.OutboxItem WHERE \"Id\" = @p0", id));
            Assert.AreEqual(errorRows, Scalar("SELECT count(*) FROM dbo.OutboxItemError WHERE \"IdOutboxItem\" = @p0", id));
        }

        [Test]
        public void Inbox_ItemOfAnAgent_IsProcessedAndWrittenBack()
        {
            // The file named by fileHashName must exist before the item is processed. The
            // recipient carries an Operation field of "1".
            File.WriteAllText(Path.Combine(ConfigurationManager.AppSettings["MagicBucket"], "TEMP-T1"), "temp");
            long id = Inbox("Archive", "<DataFields><fileHashName>TEMP-T1</fileHashName><fileObjectId>1</fileObjectId><validateWithDB>false</validateWithDB>"
                + "<usercode>ana</usercode><companycode>SUPPLIER</companycode></DataFields>", AddressFieldNameEnum.Operation, "1");

            host.ProcessInbox();

            Assert.AreEqual((int)InboxStateEnum.Processed, Scalar("SELECT \"State\" FROM dbo.InboxItem WHERE \"Id\" = @p0", id));
            CollectionAssert.Contains(printed, string.Format("inbox item {0} (Archive): Processed, retries 0", id));
        }

        // Document.Persist takes its unique identifier from the DocUid counter: CounterTypes' entry and
        // the database's block reservation (CounterNextValue).
        [Test]
        public void DocUidCounter_HandsOutTheNumbersOfABlockReservedInTheDatabase()
        {
            // Both counter calls run inside one BusinessTransaction, which is disposed at the end
            // of the using block. It is opened as the dispatcher application, for the dispatcher
            // user of company SYSTEM.
            using (new BusinessTransaction("CommunicationDispatcher", new ApplicationInfo { ClientApplicationDateTime = DateTime.UtcNow, ClientApplicationName = ApplicationNamesEnum.CommunicationDispatcher },
                new SessionInfo { ResponsibleUser = "dispatcher", LoggedCompanyCode = "SYSTEM" }, new ProcessInfo(), false))
            {
                string first = Counter.NextValue(CounterName.DocUid);
                string second = Counter.NextValue(CounterName.DocUid);

                // Reads the value stored for DocUid after the two calls, which the test treats as
                // the end of the block reserved in the database.
                long reserved = (long)Scalar("SELECT \"Value\" FROM dbo.Counter WHERE \"Name\" = 'DocUid'");
                // Consecutive values differ by one in their number. For example, if first ends in
                // ".DOCUID.41", second must equal "<MarketPlaceName>.DOCUID.42".
                Assert.AreEqual(string.Format("{0}.DOCUID.{1}", CommonSettings.MarketPlaceName, Counter.ExtractCounter(CounterName.DocUid, first) + 1), second);
                // The second number must fall inside the reserved block. For example, with a chunk
                // size of 100 and a stored Value of 200, any number from 101 to 200 passes.
                Assert.That(Counter.ExtractCounter(CounterName.DocUid, second), Is.InRange(reserved - CounterTypes.GetCounterChunkSize(CounterName.DocUid) + 1, reserved));
            }
        }

        private long Outbox(string contentClassName, string contentData, int retries, AddressFieldNameEnum? field, string value)
        {
            long id = (long)Scalar("INSERT INTO dbo.OutboxItem (\"VersionNumber\", \"State\", \"Timestamp\", \"AcknowledgeType\", \"RetryCounter\", \"GlobalIdentifier\","
                + " \"CompanyCode\", \"UserCode\", \"ContentType\", \"ContentClassName\", \"ContentData\", \"IsExternalTransaction\", \"Priority\")"
                + " VALUES (1, @p0, now(), 0, @p1, gen_random_uuid(), 'BUYER', 'ana', 1, @p2, @p3, false, 1) RETURNING \"Id\"",
                (int)OutboxStateEnum.Undefined, (short)retries, contentClassName, contentData);
            outboxItems.Add(id);
            if (field != null)
            {
                Recipient("OutboxItemRecipients", id, field.Value, value);
            }
            return id;
        }

        /// <summary>
        /// Inserts an inbox item in state New with a retry counter of 0, and it always adds exactly
        /// one recipient.
        /// </summary>
        private long Inbox(string contentClassName, string contentData, AddressFieldNameEnum field, string value)
        {
            long id = (long)Scalar("INSERT INTO dbo.InboxItem (\"VersionNumber\", \"State\", \"Timestamp\", \"AcknowledgeType\", \"RetryCounter\", \"GlobalIdentifier\","
                + " \"CompanyCode\", \"UserCode\", \"ContentType\", \"ContentClassName\", \"ContentData\", \"IsExternalTransaction\", \"Priority\")"
                + " VALUES (1, @p0, now(), 0, 0, gen_random_uuid(), 'SUPPLIER', 'ana', 1, @p1, @p2, false, 1) RETURNING \"Id\"",
                (int)InboxStateEnum.New, contentClassName, contentData);
            inboxItems.Add(id);
            Recipient("InboxItemRecipients", id, field, value);
            return id;
        }

        /// <summary>
        /// Adds one address row linked to the item through itemColumn, then one field on that
        /// address. The field's Name is stored as the enum's int value. The column name is joined
        /// into the SQL text, while the values go in as parameters.
        /// </summary>
        private static void Recipient(string itemColumn, long itemId, AddressFieldNameEnum field, string value)
        {
            long address = (long)Scalar("INSERT INTO dbo.CommunicationAddress (\"VersionNumber\", \"GlobalIdentifier\", \"Type\", \"State\", \"RetryCounter\", \"Updated\", \""
                + itemColumn + "\") VALUES (1, gen_random_uuid(), 0, 0, 0, false, @p0) RETURNING \"Id\"", itemId);
            Execute("INSERT INTO dbo.CommunicationAddressField (\"VersionNumber\", \"Name\", \"Value\", \"Updated\", \"CommunicationAddressFields\")"
                + " VALUES (1, @p0, @p1, false, @p2)", (int)field, value, address);
        }

        /// <summary>
        /// Runs a statement through Scalar and discards its result.
        /// </summary>
        private static void Execute(string sql, params object[] values)
        {
            Scalar(sql, values);
        }

        // Plain SQL on the common database; values go in as parameters @p0, @p1, ...
        private static object Scalar(string sql, params object[] values)
        {
            // The connection string is the one named by the CommonDataBaseName app setting, and
            // the provider comes from its ProviderName. Every call opens its own connection and
            // closes it when the using block ends.
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[ConfigurationManager.AppSettings["CommonDataBaseName"]];
            DbProviderFactory factory = DbProviderFactories.GetFactory(settings.ProviderName);
            using (DbConnection connection = factory.CreateConnection())
            using (DbCommand command = connection.CreateCommand())
            {
                connection.ConnectionString = settings.ConnectionString;
                connection.Open();
                command.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                {
                    DbParameter parameter = command.CreateParameter();
                    // Values bind in order to p0, p1 and so on, matching the @p0, @p1 placeholders
                    // in the SQL text.
                    parameter.ParameterName = "p" + i;
                    parameter.Value = values[i];
                    command.Parameters.Add(parameter);
                }
                // ExecuteScalar returns the first column of the first row: the RETURNING Id for an
                // insert, or the selected value for a query. It returns null when there is no row,
                // which Execute ignores.
                return command.ExecuteScalar();
            }
        }
    }
}
