// Part 054: creating or updating a counter proposal from a comparative analysis. The Marketplace
// store is not there, so the work fails and is reported; once the item's retries run out the agent
// records it as failed: an OutboxItemError row (dbo.OutboxItemError, database/09_communications_agents.sql).
using System;
using Fenlalio.CommonLibrary.Entities.Communications;
using CreateCounterProposalDispatcherAgentType = Fenlalio.Communication.Library.CreateCounterProposalDispatcherAgent.CreateCounterProposalDispatcherAgent;
using NUnit.Framework;

namespace Fenlalio.Communication.Library.ProcedureDispatcherAgents.Tests
{
    [TestFixture]
    public class CreateCounterProposalDispatcherAgentTests : DispatcherAgentTestBase
    {
        private static string CounterProposalContent()
        {
            // The same full content serves every case; only the recipients, the operation and the
            // retry counter differ.
            return Content("CreateCounterProposal", "CreatorUserCode", "ana", "CreatorCompanyCode", "BUYER", "SupplierCode", "SUP",
                "ProcurementContractUID", "PC-1", "ComparativeAnalysisUID", "CA-1", "ReplyAnalysisUID", "RA-1",
                "ProfileDocUniqueName", "Reply", "SourceIdentifier", "SRC", "BuyerPPI", "PPI-1");
        }

        /// <summary>
        /// A retry counter of 0 leaves no Failed row; 3 writes one, the count at which this agent
        /// treats the retries as used up.
        /// </summary>
        [TestCase(0, 0)]
        [TestCase(3, 1)]
        public void CreateNew_StoreDown_ReportsError_AndAtMaxRetriesRecordsTheItemFailed(int retryCounter, int failedRecords)
        {
            // Operation "0" gets past the operation check to the store call; the invalid-operation
            // case shows that "7" is rejected.
            var target = Recipient(Field(AddressFieldNameEnum.Operation, "0"));
            var item = Item(CounterProposalContent(), target);
            // The next free IdOutboxItem, so the rows counted below belong to this item only.
            item.Id = Convert.ToInt64(CommonDb.Scalar("SELECT coalesce(max(\"IdOutboxItem\"), 0) + 1 FROM dbo.OutboxItemError"));
            item.RetryCounter = (short)retryCounter;

            var reports = Send(new CreateCounterProposalDispatcherAgentType(), item, target);

            // The message carries CreateCounterProposalReply, the point at which the missing store
            // makes the work fail.
            AssertSingleError(reports, target, "CreateCounterProposalReply");
            Assert.AreEqual((long)failedRecords, CommonDb.Scalar("SELECT count(*) FROM dbo.OutboxItemError WHERE \"IdOutboxItem\" = @p0 AND \"State\" = @p1",
                item.Id, (int)ItemErrorStateEnum.Failed), "failed OutboxItemError rows");
        }

        [TestCase(false, null, "No recipient specified.")]
        [TestCase(true, null, "Create counter proposal operation not found")]
        [TestCase(true, "7", "Create counter proposal operation not valid: 7")]
        public void MissingRecipientOrInvalidOperation_ReportsError(bool withRecipient, string operation, string message)
        {
            // Three shapes: no recipient at all, a recipient without an Operation field, and one
            // whose Operation is "7".
            var target = !withRecipient ? null
                : operation == null ? Recipient() : Recipient(Field(AddressFieldNameEnum.Operation, operation));
            var targets = withRecipient ? new[] { target } : new CommunicationAddress[0];

            var reports = Send(new CreateCounterProposalDispatcherAgentType(), Item(CounterProposalContent()), targets);

            // In the no-recipient case target is null, so AssertSingleError expects Guid.Empty.
            AssertSingleError(reports, target, message);
        }
    }
}
