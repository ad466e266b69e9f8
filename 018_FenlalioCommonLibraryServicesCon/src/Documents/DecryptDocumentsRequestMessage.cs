/*
 * WCF decryption request holding a procedure request id, document ids and owners; constructors
 * forward to DecryptDocumentsRequestMessageGenerated.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [MessageContract]
    public class DecryptDocumentsRequestMessage : DecryptDocumentsRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so public construction needs a caller or request info.
        /// </summary>
        protected DecryptDocumentsRequestMessage() : base() 
        { }
        public DecryptDocumentsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }
        public DecryptDocumentsRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
