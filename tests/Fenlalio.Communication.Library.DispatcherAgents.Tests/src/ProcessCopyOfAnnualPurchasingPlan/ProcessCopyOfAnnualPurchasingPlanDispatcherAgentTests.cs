/*
 * Checks how the annual purchasing plan copy agent handles a failed copy, according to the retry
 * count. Before the last retry it reports an error for the first target recipient only. At
 * MaxNumberOfRetries it also writes a Failed row to dbo.OutboxItemError under the item's Id. With
 * no recipient it reports against Guid.Empty.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.Communication.Library.DispatcherAgent;
using NUnit.Framework;
using Agent = Fenlalio.Communication.Library.ProcessCopyOfAnnualPurchasingPlanDispatcherAgent.ProcessCopyOfAnnualPurchasingPlanDispatcherAgent;

namespace Fenlalio.Communication.Library.DispatcherAgents.Tests.ProcessCopyOfAnnualPurchasingPlan
{
    [TestFixture]
    public class ProcessCopyOfAnnualPurchasingPlanDispatcherAgentTests
    {
        [Test]
        public void SendItem_CopyFailsBeforeLastRetry_ReportsErrorForFirstRecipient()
        {
            // The Marketplace store behind the copy transaction is down here.
            var first = Outbox.Address();
            var item = Outbox.Item("<DataFields><appId>7</appId><originalAppId>3</originalAppId><userCode>u1</userCode><companyCode>C1</companyCode></DataFields>");
            // One below MaxNumberOfRetries; the next test sets the counter to the limit itself for
            // contrast.
            item.RetryCounter = (short)(DispatcherAgentBase.MaxNumberOfRetries - 1);

            var reports = new Agent().SendItem(item, new[] { first, Outbox.Address() }, false).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            Assert.AreEqual(first.GlobalIdentifier, reports[0].RecipientIdentifier);
            // StartsWith fixes the start of the message, including the content's appId 7 rather
            // than originalAppId 3.
            StringAssert.StartsWith("Error Processing Copy from App 7", reports[0].ErrorMessage);
        }

        [Test]
        public void SendItem_CopyFailsAtLastRetry_RecordsTheItemFailed()
        {
            var item = Outbox.Item("<DataFields><appId>7</appId><originalAppId>3</originalAppId><userCode>u1</userCode><companyCode>C1</companyCode></DataFields>");
            // The Id is one past the largest already in the table, so any Failed row counted
            // afterwards comes from this send.
            item.Id = Convert.ToInt64(CommonDb.Scalar("SELECT coalesce(max(\"IdOutboxItem\"), 0) + 1 FROM dbo.OutboxItemError"));
            item.RetryCounter = (short)DispatcherAgentBase.MaxNumberOfRetries;

            var reports = new Agent().SendItem(item, new[] { Outbox.Address() }, false).ToList();

            Assert.IsTrue(reports.Single().HasErrors);
            // count(*) comes back as a long, hence 1L; the Failed state is passed as its int
            // value.
            Assert.AreEqual(1L, CommonDb.Scalar("SELECT count(*) FROM dbo.OutboxItemError WHERE \"IdOutboxItem\" = @p0 AND \"State\" = @p1",
                item.Id, (int)ItemErrorStateEnum.Failed), "failed OutboxItemError rows");
        }

        [Test]
        public void SendItem_NoRecipient_ReportsError()
        {
            var reports = new Agent().SendItem(Outbox.Item("not parsed"), new Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress[0], false).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            Assert.AreEqual(Guid.Empty, reports[0].RecipientIdentifier);
            Assert.AreEqual("No recipient specified.", reports[0].ErrorMessage);
        }
    }
}
