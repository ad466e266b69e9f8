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
            item.ContentClassName = "CopyRequestDataAndPhasesToNewRequest";

            // No success report: the failed lookup of the active request is left to the dispatcher's retry.
            var ex = Assert.Throws<InvalidOperationException>(() => new Agent().SendItem(item, new[] { Outbox.Address() }, false).ToList());
            StringAssert.Contains("ProcedureRequest.GetById", ex.Message);
        }
    }
}
