/*
 * Checks that each comparative analysis agent, when its store transaction fails, returns exactly
 * one error report. That report goes to the item's first recipient, not to every recipient, and
 * its message names the failing transaction. Each case builds its agent by reflection through the
 * parameterless constructor and casts it to DispatcherAgentBase, so one test body serves all three
 * agents.
 */
using System;
using System.Linq;
using Fenlalio.Communication.Library.ComparativeAnalysisCreationDispatcherAgent;
using Fenlalio.Communication.Library.DispatcherAgent;
using NUnit.Framework;
using CreationAgent = Fenlalio.Communication.Library.ComparativeAnalysisCreationDispatcherAgent.ComparativeAnalysisCreationDispatcherAgent;

namespace Fenlalio.Communication.Library.DispatcherAgents.Tests.ComparativeAnalysisCreation
{
    [TestFixture]
    public class ComparativeAnalysisCreationDispatcherAgentTests
    {
        // The Marketplace store behind the transactions is down here; the award agent must stop
        // at the base step's error and leave the award alone.
        [TestCase(typeof(CreationAgent), "CreateComparativeAnalysisAsynchronously")]
        [TestCase(typeof(ComparativeAnalysisCreationForAwardDispatcherAgent), "CreateComparativeAnalysisAsynchronously")]
        [TestCase(typeof(ComparativeAnalysisFinishCreationDispatcherAgent), "FinishCreateComparativeAnalysisAsynchronously")]
        public void SendItem_TransactionFails_ReportsErrorForItemsFirstRecipient(Type agentType, string transaction)
        {
            var first = Outbox.Address();
            var item = Outbox.Item("<DataFields><companycode>C1</companycode><usercode>u1</usercode><comparativeAnalysisId>5</comparativeAnalysisId>"
                + "<comparativeAnalysisUID>CA-5</comparativeAnalysisUID><ppi>PPI-1</ppi><awardId>9</awardId></DataFields>", first, Outbox.Address());
            var agent = (DispatcherAgentBase)Activator.CreateInstance(agentType);

            // The item's own Recipients list is passed as the targets, so the expected recipient
            // is the first address Item added; the second address is there to show that it gets no
            // report.
            var reports = agent.SendItem(item, item.Recipients, false).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            Assert.AreEqual(first.GlobalIdentifier, reports[0].RecipientIdentifier);
            StringAssert.Contains(transaction, reports[0].ErrorMessage);
        }
    }
}
