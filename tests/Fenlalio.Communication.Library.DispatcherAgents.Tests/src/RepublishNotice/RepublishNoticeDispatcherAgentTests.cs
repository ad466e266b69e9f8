/*
 * Covers the republish notice agent by ContentClassName. A request data copy whose lookup fails
 * throws out of SendItem. A new request in the same procedure is sent to marketplace nodes
 * registered for the test, and each target gets an error report naming its node's receiver
 * endpoint.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using NUnit.Framework;
using Agent = Fenlalio.Communication.Library.RepublishNoticeDispatcherAgent.RepublishNoticeDispatcherAgent;

namespace Fenlalio.Communication.Library.DispatcherAgents.Tests.RepublishNotice
{
    [TestFixture]
    public class RepublishNoticeDispatcherAgentTests
    {
        [TearDown]
        public void RestoreLogPersistence()
        {
            // The copy turns BT log persistence off for the whole process.
            BusinessTransaction.PersistLog = true;
        }

        [Test]
        public void SendItem_CopyRequestDataWithMarketplaceDown_FailureReachesTheDispatcher()
        {
            var item = Outbox.Item("<RequestData><activeRequestId>1</activeRequestId><newRequestId>2</newRequestId><copyScheduling>true</copyScheduling></RequestData>");
            // ContentClassName picks the agent's path; the two names used in this fixture lead to
            // a thrown failure and to per-recipient reports.
            item.ContentClassName = "CopyRequestDataAndPhasesToNewRequest";

            // No success report: the failed lookup of the active request is left to the dispatcher's retry.
            var ex = Assert.Throws<InvalidOperationException>(() => new Agent().SendItem(item, new[] { Outbox.Address() }, false).ToList());
            StringAssert.Contains("ProcedureRequest.GetById", ex.Message);
        }

        [Test]
        public void SendItem_NewRequestInSameProcedureWithMarketplaceDown_ReportsError()
        {
            // The recipient's code names a marketplace node of dbo.NodeConfiguration (NodeType 5, Marketplace).
            string code = "MKT-" + Guid.NewGuid();
            // RETURNING hands back the new row's Id, which finally deletes whatever the outcome.
            long node = (long)CommonDb.Scalar("INSERT INTO dbo.NodeConfiguration (\"VersionNumber\", \"NodeUniqueId\", \"NodeType\", \"ReceiverServiceEndpointName\")"
                + " VALUES (1, @p0, 5, @p1) RETURNING \"Id\"", code, "MarketplaceReceiverEndpoint");
            try
            {
                var target = Outbox.Address(code);
                // The target is also the item's recipient, and the report must carry its
                // GlobalIdentifier.
                var item = Outbox.Item("<NewRequest />", target);
                item.ContentClassName = "NewRequestInSameProcedure";

                // Single fails the test unless exactly one report comes back.
                var report = new Agent().SendItem(item, new[] { target }, false).Single();

                Assert.AreEqual(target.GlobalIdentifier, report.RecipientIdentifier);
                Assert.IsTrue(report.HasErrors);
                StringAssert.Contains("MarketplaceReceiverEndpoint", report.ErrorMessage);
            }
            finally
            {
                CommonDb.Scalar("DELETE FROM dbo.NodeConfiguration WHERE \"Id\" = @p0", node);
            }
        }

        [Test]
        public void SendItem_NewRequestInSameProcedureWithTwoMarketplacesDown_ReportsEveryRecipient()
        {
            // Two nodes with distinct endpoint names let the assertions tell which node each
            // report came from.
            string code1 = "MKT-" + Guid.NewGuid(), code2 = "MKT-" + Guid.NewGuid();
            long node1 = (long)CommonDb.Scalar("INSERT INTO dbo.NodeConfiguration (\"VersionNumber\", \"NodeUniqueId\", \"NodeType\", \"ReceiverServiceEndpointName\")"
                + " VALUES (1, @p0, 5, @p1) RETURNING \"Id\"", code1, "MarketplaceReceiverEndpoint1");
            long node2 = (long)CommonDb.Scalar("INSERT INTO dbo.NodeConfiguration (\"VersionNumber\", \"NodeUniqueId\", \"NodeType\", \"ReceiverServiceEndpointName\")"
                + " VALUES (1, @p0, 5, @p1) RETURNING \"Id\"", code2, "MarketplaceReceiverEndpoint2");
            try
            {
                var targets = new[] { Outbox.Address(code1), Outbox.Address(code2) };
                var item = Outbox.Item("<NewRequest />", targets);
                item.ContentClassName = "NewRequestInSameProcedure";

                var reports = new Agent().SendItem(item, targets, false).ToList();

                CollectionAssert.AreEqual(targets.Select(t => t.GlobalIdentifier), reports.Select(r => r.RecipientIdentifier));
                Assert.IsTrue(reports.All(r => r.HasErrors));
                // The second report names the second node's endpoint, which shows that each target
                // is tried on its own instead of all failing at the first.
                StringAssert.Contains("MarketplaceReceiverEndpoint2", reports[1].ErrorMessage);
            }
            finally
            {
                CommonDb.Scalar("DELETE FROM dbo.NodeConfiguration WHERE \"Id\" IN (@p0, @p1)", node1, node2);
            }
        }
    }
}
