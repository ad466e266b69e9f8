// The proposal submission of the Receiver services (025) as the upload confirmation calls it:
// CoreService.SubmitFenlalioEnvelope, 001's EntitiesHelper.SubmitProcedure (time stamp, receipt and
// submitted envelope files of FileFactory) and 077's MessageQueueHelper, whose queue (System.Messaging)
// Mono keeps in RabbitMQ (.ci/run starts the broker on 127.0.0.1:5672).
using System;
using System.Configuration;
using System.IO;
using System.Messaging;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Receiver.Entities.Core;
using Fenlalio.Receiver.Entities.Helpers;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Documents;
using NUnit.Framework;
using CoreService = Fenlalio.Receiver.Services.Implementation.Core.CoreService;

namespace Fenlalio.Receiver.Services.Tests
{
    [TestFixture]
    public class SubmitFenlalioEnvelopeTests
    {
        // A proposal for a procedure the receiver knows gets a time-stamped receipt, kept under the buyer's
        // country, and its reference is sent to the receiver's queue labelled with that country.
        [Test]
        public void AProposalForAKnownProcedureGetsAReceiptThatIsStoredAndQueued()
        {
            string procedure = "CN-" + Guid.NewGuid();
            FileFactory.SaveProcedureConfiguration(new ProcedureRules { ContractNoticeUniqueIdentifier = procedure, Country = "ES", BuyerCompanyCode = "B-1", BuyerName = "Buyer", ProcedureType = ProcedureTypeEnum.Open });
            var envelope = new FenlalioReceiverEnvelopeDataContract
            {
                ProcedureReference = procedure, ProposalReference = "P-1", ProposalDescription = "Lot 1", Country = "PT", CompanyCode = "500100200", Username = "tester",
                Documents = new FenlalioReceiverDocumentCUDListDataContract(), DocumentsRole = new DocumentRoleCUDListDataContract()
            };

            var response = new CoreService().SubmitFenlalioEnvelope(new SubmitFenlalioEnvelopeRequestMessage(new Fenlalio.CommonLibrary.SOA.RequestMessageInfo { UserCode = "tester", CompanyCode = "500100200" }) { Entity = envelope });

            CollectionAssert.IsEmpty(response.Errors.Items);
            ReceiverReceiptDataContract receipt = response.FenlalioReceiverReceipt;
            Assert.AreEqual("ES", receipt.BuyerCountry);
            Assert.AreEqual(receipt.HashData, response.HashData);
            Assert.IsNotEmpty(response.TimeStampResponseField);
            Assert.IsTrue(File.Exists(Path.Combine(ConfigurationManager.AppSettings["FenlalioReceiverReceipt"], "ES", receipt.Reference + ".xml")));
            // Messages of earlier runs may wait in the queue before this one.
            Message message;
            string error;
            do
            {
                message = MessageQueueHelper.ReceiveMessage(ConfigurationManager.AppSettings["FenlalioMessageQueuePath"], 5, out error);
            }
            while (message != null && !receipt.Reference.Equals(message.Body));
            Assert.IsNull(error);
            Assert.IsNotNull(message);
            Assert.AreEqual("ES", message.Label);
        }
    }
}
