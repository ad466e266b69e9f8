// Part 038: creating and confirming an award. Both agents look up data before their try block (the
// company's default values, the award), so with the Community companies service and the
// Marketplace store down the failure reaches the dispatcher as an exception, with no report.
using System;
using System.ServiceModel;
using AwardCreationDispatcherAgentType = Fenlalio.Communication.Library.AwardCreationDispatcherAgent.AwardCreationDispatcherAgent;
using AwardConfirmDispatcherAgentType = Fenlalio.Communication.Library.AwardCreationDispatcherAgent.AwardConfirmDispatcherAgent;
using NUnit.Framework;

namespace Fenlalio.Communication.Library.ProcedureDispatcherAgents.Tests
{
    [TestFixture]
    public class AwardDispatcherAgentsTests : DispatcherAgentTestBase
    {
        [Test]
        public void AwardCreation_CompaniesServiceDown_Throws()
        {
            var item = Item(Content("DataFields", "companycode", "BUYER", "usercode", "ana", "awardId", "31",
                "awardUID", "AW-1", "ppi", "PPI-1", "lotCodes", ""), Recipient());

            var ex = Assert.Throws<EndpointNotFoundException>(() => Send(new AwardCreationDispatcherAgentType(), item, Recipient()));
            StringAssert.Contains("GetCompanyDefaultValuesByCode", ex.Message);
        }

        [Test]
        public void AwardConfirm_AwardStoreDown_Throws()
        {
            var item = Item(Content("ConfirmAwardAsyncBusinessTransactionInput", "AwardUniqueIdentifier", "AW-1"), Recipient());

            var ex = Assert.Throws<InvalidOperationException>(() => Send(new AwardConfirmDispatcherAgentType(), item, Recipient()));
            StringAssert.Contains("Award.GetAwardByUniqueIdentifier", ex.Message);
        }
    }
}
