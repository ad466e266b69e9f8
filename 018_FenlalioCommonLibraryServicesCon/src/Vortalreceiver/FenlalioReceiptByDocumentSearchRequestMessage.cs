/*
 * Request for the receipt-by-document search under its final class name. It adds no members and
 * passes each of its three constructors straight to the generated base, keeping the parameterless
 * one protected.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    [global::System.ServiceModel.MessageContract()]
    public class FenlalioReceiptByDocumentSearchRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioReceiptByDocumentSearchRequestMessageGenerated {

        protected FenlalioReceiptByDocumentSearchRequestMessage() : base() { }

        public FenlalioReceiptByDocumentSearchRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }

        public FenlalioReceiptByDocumentSearchRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}

#pragma warning restore 1591
