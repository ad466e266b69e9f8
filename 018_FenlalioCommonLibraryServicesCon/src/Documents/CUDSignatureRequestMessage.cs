/*
 * WCF request listing signatures to create, update and delete by long id, forwarding its
 * constructors to CUDSignatureRequestMessageGenerated.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [MessageContract]
    public class CUDSignatureRequestMessage : CUDSignatureRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so public construction needs a caller or request info.
        /// </summary>
        protected CUDSignatureRequestMessage() : base() 
        { }
        public CUDSignatureRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }
        public CUDSignatureRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
