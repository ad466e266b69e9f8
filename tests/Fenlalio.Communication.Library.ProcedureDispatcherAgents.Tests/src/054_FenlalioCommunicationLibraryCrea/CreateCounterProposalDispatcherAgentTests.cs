// Part 054: creating or updating a counter proposal from a comparative analysis. The Marketplace
// store is not there, so the work fails and is reported; once the item's retries run out the agent
// records it as failed (an OutboxItemError). The repository below stands in for that table, which
// the database scripts do not create: like a database row, an insert is kept only if the
// transaction it was written in commits.
using System.Collections.Generic;
using System.Configuration;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using CreateCounterProposalDispatcherAgentType = Fenlalio.Communication.Library.CreateCounterProposalDispatcherAgent.CreateCounterProposalDispatcherAgent;
using Fenlalio.Communication.Library.DispatcherAgent;
using NUnit.Framework;

namespace Fenlalio.Communication.Library.ProcedureDispatcherAgents.Tests
{
    [TestFixture]
    public class CreateCounterProposalDispatcherAgentTests : DispatcherAgentTestBase
    {
        private sealed class OutboxItemErrorTable : OutboxItemErrorRepository, IEnlistmentNotification
        {
            private readonly List<OutboxItemError> pending = new List<OutboxItemError>();
            public readonly List<OutboxItemError> Committed = new List<OutboxItemError>();

            public OutboxItemErrorTable() : base(ConfigurationManager.AppSettings["CommonDataBaseName"]) { }

            public override void Insert(OutboxItemError entity)
            {
                if (Transaction.Current == null) { Committed.Add(entity); return; }
                pending.Add(entity);
                Transaction.Current.EnlistVolatile(this, EnlistmentOptions.None);
            }

            public void Prepare(PreparingEnlistment enlistment) { enlistment.Prepared(); }
            public void Commit(Enlistment enlistment) { Committed.AddRange(pending); pending.Clear(); enlistment.Done(); }
            public void Rollback(Enlistment enlistment) { pending.Clear(); enlistment.Done(); }
            public void InDoubt(Enlistment enlistment) { pending.Clear(); enlistment.Done(); }
        }

        private OutboxItemErrorTable errors;

        [SetUp]
        public void UseErrorTable()
        {
            errors = new OutboxItemErrorTable();
            OutboxItemError.Repository = errors;
        }

        [TearDown]
        public void RestoreRepository()
        {
            OutboxItemError.Repository = null;
        }

        private static string CounterProposalContent()
        {
            return Content("CreateCounterProposal", "CreatorUserCode", "ana", "CreatorCompanyCode", "BUYER", "SupplierCode", "SUP",
                "ProcurementContractUID", "PC-1", "ComparativeAnalysisUID", "CA-1", "ReplyAnalysisUID", "RA-1",
                "ProfileDocUniqueName", "Reply", "SourceIdentifier", "SRC", "BuyerPPI", "PPI-1");
        }

        [TestCase(0, 0)]
        [TestCase(3, 1)]
        public void CreateNew_StoreDown_ReportsError_AndAtMaxRetriesRecordsTheItemFailed(int retryCounter, int failedRecords)
        {
            var target = Recipient(Field(AddressFieldNameEnum.Operation, "0"));
            var item = Item(CounterProposalContent(), target);
            item.Id = 41;
            item.RetryCounter = (short)retryCounter;

            var reports = Send(new CreateCounterProposalDispatcherAgentType(), item, target);

            AssertSingleError(reports, target, "CreateCounterProposalReply");
            Assert.AreEqual(failedRecords, errors.Committed.Count, "committed OutboxItemError rows");
            if (failedRecords > 0)
            {
                Assert.AreEqual(41, errors.Committed[0].IdOutboxItem);
                Assert.AreEqual(ItemErrorStateEnum.Failed, errors.Committed[0].State);
            }
        }

        [TestCase(false, null, "No recipient specified.")]
        [TestCase(true, null, "Create counter proposal operation not found")]
        [TestCase(true, "7", "Create counter proposal operation not valid: 7")]
        public void MissingRecipientOrInvalidOperation_ReportsError(bool withRecipient, string operation, string message)
        {
            var target = !withRecipient ? null
                : operation == null ? Recipient() : Recipient(Field(AddressFieldNameEnum.Operation, operation));
            var targets = withRecipient ? new[] { target } : new CommunicationAddress[0];

            var reports = Send(new CreateCounterProposalDispatcherAgentType(), Item(CounterProposalContent()), targets);

            AssertSingleError(reports, target, message);
        }
    }
}
