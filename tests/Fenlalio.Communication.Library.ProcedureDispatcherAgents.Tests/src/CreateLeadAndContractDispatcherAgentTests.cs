// Part 035: registering a company as lead and contract in the provider marketplace through the
// FenlalioStore store service, which is not there, so a delivery ends in an error report.
using System;
using Fenlalio.CommonLibrary.Entities.Communications;
using CreateLeadAndContractDispatcherAgentType = Fenlalio.Communication.Library.CreateLeadAndContractDispatcherAgent.CreateLeadAndContractDispatcherAgent;
using NUnit.Framework;

namespace Fenlalio.Communication.Library.ProcedureDispatcherAgents.Tests
{
    /// <summary>
    /// Every test sends through the base class harness, so an agent that leaves a transaction open
    /// fails here too.
    /// </summary>
    [TestFixture]
    public class CreateLeadAndContractDispatcherAgentTests : DispatcherAgentTestBase
    {
        private static string LeadContent(string wantToDo)
        {
            // WantToDO is the only value the cases vary: "1" reaches the store call, and "3" makes
            // the agent throw.
            return Content("DataFields", "MainMarketId", "4", "WantToDO", wantToDo, "CommercialName", "A &amp; B",
                "companycode", "NEWCO", "TimeZoneCode", "GMT Standard Time");
        }

        [Test]
        public void StoreServiceDown_ReportsErrorForTheFirstTargetRecipient()
        {
            var target = Recipient(Field(AddressFieldNameEnum.Operation, "0"));

            // A second, field-less recipient follows the target; only the first one gets a report.
            var reports = Send(new CreateLeadAndContractDispatcherAgentType(), Item(LeadContent("1")), target, Recipient());

            // The error message holds the exception type name of the failed service call.
            AssertSingleError(reports, target, "EndpointNotFoundException");
        }

        [TestCase(false, "No recipient specified.")]
        [TestCase(true, "operation not found")]
        public void MissingRecipientOrOperation_ReportsErrorWithoutCallingTheStore(bool withRecipient, string message)
        {
            // A field-less recipient trips the operation check instead of the no-recipient check.
            var target = withRecipient ? Recipient() : null;
            var targets = withRecipient ? new[] { target } : new CommunicationAddress[0];

            var reports = Send(new CreateLeadAndContractDispatcherAgentType(), Item(LeadContent("1")), targets);

            AssertSingleError(reports, target, message);
        }

        [Test]
        public void UnknownWantToDoCode_Throws()
        {
            // An unknown WantToDO is not turned into a report: a plain Exception escapes Send, and
            // Assert.Throws<Exception> matches only that exact type.
            var ex = Assert.Throws<Exception>(() => Send(new CreateLeadAndContractDispatcherAgentType(), Item(LeadContent("3")),
                Recipient(Field(AddressFieldNameEnum.Operation, "0"))));
            Assert.AreEqual("Wrong value for WantToDOEnum.", ex.Message);
        }
    }
}
