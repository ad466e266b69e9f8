/*
 * Checks that a failed envelope lookup in the reply analysis agent makes SendItem throw an
 * InvalidOperationException naming InboxEnvelope.GetByIds, instead of returning a report.
 */
using System;
using System.Linq;
using NUnit.Framework;
using Agent = Fenlalio.Communication.Library.ReplyAnalysisDispatcherAgent.ReplyAnalysisDispatcherAgent;

namespace Fenlalio.Communication.Library.DispatcherAgents.Tests.ReplyAnalysis
{
    [TestFixture]
    public class ReplyAnalysisDispatcherAgentTests
    {
        [Test]
        public void SendItem_MarketplaceDown_FailureReachesTheDispatcher()
        {
            // One envelope id, 4, gives the agent something to look up.
            var item = Outbox.Item("<ReplyAnalysis4Communication><UserCode>u1</UserCode><CompanyCode>C1</CompanyCode><BuyerPPI>PPI-1</BuyerPPI>"
                + "<InboxEnvelopeIds><Id>4</Id></InboxEnvelopeIds></ReplyAnalysis4Communication>");

            // Not reported as "No inbox envelopes found": the failed envelope lookup is left to the dispatcher's retry.
            var ex = Assert.Throws<InvalidOperationException>(() => new Agent().SendItem(item, new[] { Outbox.Address() }, false).ToList());
            StringAssert.Contains("InboxEnvelope.GetByIds", ex.Message);
        }
    }
}
