/*
 * Checks that the contract-receipt agent throws when the marketplace store is unreachable, rather
 * than returning an error report. The dispatcher receives the exception.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Communications;
using NUnit.Framework;
using Agent = Fenlalio.Communication.Library.FinishPublishContractCreateReceiptConsumerAgent.FinishPublishContractCreateReceipt;

namespace Fenlalio.Communication.Library.ConsumerAgents.Tests.FinishPublishContractCreateReceiptConsumerAgent
{
    [TestFixture]
    public class FinishPublishContractCreateReceiptTests
    {
        [Test]
        public void ProcessItem_MarketplaceStoreDown_ThrowsForTheDispatcherToRetry()
        {
            var recipient = Inbox.Recipient(Inbox.Field(AddressFieldNameEnum.Code, "BUYER"));
            var item = Inbox.Item("<DataFields><contractNoticeUID>CN-1</contractNoticeUID><requestUID>REQ-1</requestUID>" +
                                  "<usercode>buyer.user</usercode><companycode>BUYER</companycode></DataFields>");
            // The recipient is added to the item's own Recipients and is also passed as the
            // recipient list.
            item.Recipients.Add(recipient);

            var exception = Assert.Throws<InvalidOperationException>(() => new Agent().ProcessItem(item, new[] { recipient }));

            // The failing lookup named in the message is ProcedureRequest.GetByUniqueIdentifier.
            StringAssert.Contains("ProcedureRequest.GetByUniqueIdentifier", exception.Message);
        }
    }
}
