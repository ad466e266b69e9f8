/*
 * Concrete request message for the contract-notice documents query. Its constructors pass an
 * IRequestCaller or RequestMessageInfo straight to the generated base, and the protected
 * parameterless one limits direct construction.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [MessageContract]
    public class VSAGetContractNoticeDocumentsRequestMessage : Generated.VSAGetContractNoticeDocumentsRequestMessageGenerated
    {
        protected VSAGetContractNoticeDocumentsRequestMessage() { }

        public VSAGetContractNoticeDocumentsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public VSAGetContractNoticeDocumentsRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

    }
}
