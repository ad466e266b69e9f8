using System;
using Fenlalio.CommonLibrary.Entities.Communications;
using NUnit.Framework;
using Agent = Fenlalio.Communication.Library.QualificationContractDispatcherAgent.QualificationContractDispatcherAgent;

namespace Fenlalio.Communication.Library.ContractDispatcherAgents.Tests.QualificationContractDispatcherAgent
{
    [TestFixture]
    public class QualificationContractDispatcherAgentTests
    {
        [Test]
        public void SendItem_MarketplaceStoreDown_ThrowsForTheDispatcherToRetry()
        {
            // The existing contracts of the award are read from the Marketplace store, which is not here;
            // the agent adds no report then, so the dispatcher sees the failure and retries the item.
            var content = "<DataFields><companycode>BUYER</companycode><usercode>buyer.user</usercode><awardId>12</awardId>" +
                          "<awardUID>AWARD-1</awardUID><ppi>PPI-1</ppi><requestUID>REQUEST-1</requestUID><languageCode>en</languageCode>" +
                          "<Items><Item>REPLY-1</Item></Items><LotCodes><LotCode>LOT-1</LotCode></LotCodes></DataFields>";

            Assert.Throws<InvalidOperationException>(() =>
                new Agent().SendItem(Outbox.Item(content), new[] { Outbox.Recipient(AddressFieldNameEnum.Code, "BUYER") }, false));
        }
    }
}
