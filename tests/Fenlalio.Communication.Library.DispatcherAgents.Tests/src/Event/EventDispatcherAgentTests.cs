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

            var ex = Assert.Throws<EndpointNotFoundException>(() => new Agent().SendItem(Outbox.Item("<Event />"), recipients, false).ToList());
            StringAssert.Contains("GetConfigurationsByCodes", ex.Message);
        }
    }
}
