/*
 * Covers how the event agent fails, by address kind. A procedure event box address leads to a
 * configuration lookup whose EndpointNotFoundException escapes SendItem. Company event boxes are
 * each reported with an error that names the receiver endpoint of the Admin node.
 */
using System;
using System.Linq;
using System.ServiceModel;
using NUnit.Framework;
using Agent = Fenlalio.Communication.Library.EventDispatcherAgent.EventDispatcherAgent;

namespace Fenlalio.Communication.Library.DispatcherAgents.Tests.Event
{
    [TestFixture]
    public class EventDispatcherAgentTests
    {
        [Test]
        public void SendItem_ProcedureEventBoxWithAdministrationDown_FailureReachesTheDispatcher()
        {
            // A procedure event box address makes the agent look its marketplace up first.
            var recipients = new[] { Outbox.Address("PPI:MKT1:ppi-1"), Outbox.Address("Company:C1") };

            // ToList enumerates the reports inside the lambda, so an exception raised while they
            // are produced is the one Assert.Throws catches.
            var ex = Assert.Throws<EndpointNotFoundException>(() => new Agent().SendItem(Outbox.Item("<Event />"), recipients, false).ToList());
            StringAssert.Contains("GetConfigurationsByCodes", ex.Message);
        }

        [Test]
        public void SendItem_CompanyEventBoxWithAdminNodeDown_ReportsErrorForEveryRecipient()
        {
            // The company node is the one registered under "Admin" in dbo.NodeConfiguration.
            long node = (long)CommonDb.Scalar("INSERT INTO dbo.NodeConfiguration (\"VersionNumber\", \"NodeUniqueId\", \"NodeType\", \"ReceiverServiceEndpointName\")"
                + " VALUES (1, @p0, 3, @p1) RETURNING \"Id\"", "Admin", "AdminReceiverEndpoint");
            try
            {
                var recipients = new[] { Outbox.Address("Company:C1"), Outbox.Address("Company:C2") };

                var reports = new Agent().SendItem(Outbox.Item("<Event />"), recipients, false).ToList();

                // One report per recipient, in the order the recipients were given.
                CollectionAssert.AreEqual(recipients.Select(r => r.GlobalIdentifier), reports.Select(r => r.RecipientIdentifier));
                Assert.IsTrue(reports.All(r => r.HasErrors && r.ErrorMessage.Contains("AdminReceiverEndpoint")));
            }
            finally
            {
                // Deleting the row in finally keeps the Admin node out of later tests even when an
                // assertion fails.
                CommonDb.Scalar("DELETE FROM dbo.NodeConfiguration WHERE \"Id\" = @p0", node);
            }
        }
    }
}
