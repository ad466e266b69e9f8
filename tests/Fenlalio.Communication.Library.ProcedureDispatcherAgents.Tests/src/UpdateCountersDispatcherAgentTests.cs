// Part 046: refreshing feedback-link or notification-area counters, chosen by the item's content
// class. The Marketplace store that runs them is not there, so a known class ends in an error
// report from its transaction; an unknown class is refused with its own report.
using UpdateCountersDispatcherAgentType = Fenlalio.Communication.Library.UpdateCountersDispatcherAgent.UpdateCountersDispatcherAgent;
using NUnit.Framework;

namespace Fenlalio.Communication.Library.ProcedureDispatcherAgents.Tests
{
    [TestFixture]
    public class UpdateCountersDispatcherAgentTests : DispatcherAgentTestBase
    {
        [TestCase("UpdateFeedbackCounters", "FeedbackLinkCounters.Update")]
        [TestCase("UpdateNotificationCounters", "NotificationAreaCounters.Update")]
        [TestCase("UpdateOtherCounters", "Invalid action to update counters: 'UpdateOtherCounters'")]
        public void ContentClass_SelectsTheCounterTransaction_ErrorReportedToTheItemsFirstRecipient(string contentClass, string message)
        {
            var first = Recipient();
            var item = Item(Content("DataFields", "companycode", "BUYER", "usercode", "ana", "updateInterval", "5",
                "CounterList", ""), first, Recipient());
            item.ContentClassName = contentClass;

            var reports = Send(new UpdateCountersDispatcherAgentType(), item, Recipient());

            AssertSingleError(reports, first, message);
        }
    }
}
