/*
 * Drives the company group agent with a payload whose MainMarketId and CompanyTypeId vary by case.
 * When the group is not created, it checks for one error report to the first target recipient,
 * with a message naming the step that failed. With no recipient, the report goes against
 * Guid.Empty.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Entities.Communications;
using NUnit.Framework;
using Agent = Fenlalio.Communication.Library.CreateCompanyGroupDispatcherAgent.CreateCompanyGroupDispatcherAgent;

namespace Fenlalio.Communication.Library.DispatcherAgents.Tests.CreateCompanyGroup
{
    [TestFixture]
    public class CreateCompanyGroupDispatcherAgentTests
    {
        // The Community store is down here, so each case shows which step the payload reached.
        [TestCase(0, 4, "Market.MarketGetByCode")]      // no market: falls back to the store market
        [TestCase(2, 0, "CompanyTypeId is required")]   // mandatory company type
        [TestCase(2, 4, "Company.GetCompanyByCode")]    // retry guard looks for a leftover company
        public void SendItem_GroupNotCreated_ReportsErrorForFirstRecipient(int mainMarketId, int companyTypeId, string expected)
        {
            var first = Outbox.Address();
            // string.Format fills in the two ids; as the case notes show, a 0 stands for an absent
            // market or company type.
            var item = Outbox.Item(string.Format("<CompanyGroup><Code>GRP1</Code><Name>Group</Name><MainMarketId>{0}</MainMarketId><CompanyTypeId>{1}</CompanyTypeId>"
                + "<ResponsibleUserCode>u1</ResponsibleUserCode><LoginCompanyCode>C1</LoginCompanyCode></CompanyGroup>", mainMarketId, companyTypeId));

            // The item itself holds no recipients; the targets array is passed on its own, and
            // only its first entry should be reported.
            var reports = new Agent().SendItem(item, new[] { first, Outbox.Address() }, false).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            Assert.AreEqual(first.GlobalIdentifier, reports[0].RecipientIdentifier);
            StringAssert.Contains(expected, reports[0].ErrorMessage);
        }

        [Test]
        public void SendItem_NoRecipient_ReportsError()
        {
            // With an empty target array there is no address to name, so the report carries
            // Guid.Empty as its recipient.
            var reports = new Agent().SendItem(Outbox.Item("not parsed"), new CommunicationAddress[0], false).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            Assert.AreEqual(Guid.Empty, reports[0].RecipientIdentifier);
            StringAssert.Contains("has no recipient", reports[0].ErrorMessage);
        }
    }
}
