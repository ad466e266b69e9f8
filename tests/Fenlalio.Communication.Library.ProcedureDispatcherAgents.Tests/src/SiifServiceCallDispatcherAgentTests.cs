// Part 040: forwarding an async request to the SIIF service through the Marketplace
// external-integration service, which is not there, so the delivery ends in an error report. The
// agent class is internal: the dispatcher creates it from its type name.
using System;
using Fenlalio.Communication.Library.DispatcherAgent;
using NUnit.Framework;

namespace Fenlalio.Communication.Library.ProcedureDispatcherAgents.Tests
{
    [TestFixture]
    public class SiifServiceCallDispatcherAgentTests : DispatcherAgentTestBase
    {
        [Test]
        public void ServiceDown_ReportsErrorToTheItemsFirstRecipient()
        {
            var agent = (DispatcherAgentBase)Activator.CreateInstance(Type.GetType(
                "Fenlalio.Communication.Library.SiifServiceCallDispatcherAgent.SiifServiceCallDispatcherAgent, Fenlalio.Communication.Library.SiifServiceCallDispatcherAgent", true));
            var first = Recipient();
            var item = Item(Content("DataFields", "asyncRequestId", "AR-1"), first, Recipient());

            var reports = Send(agent, item, Recipient());

            AssertSingleError(reports, first, "EndpointNotFoundException");
        }
    }
}
