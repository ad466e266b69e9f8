/*
 * WCF request listing files to create, update and delete by long id, forwarding its constructors
 * to CUDFileRequestMessageGenerated.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [MessageContract]
    public class CUDFileRequestMessage : CUDFileRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so public construction needs a caller or request info.
        /// </summary>
        protected CUDFileRequestMessage() : base() 
        { }
        public CUDFileRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }
        public CUDFileRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
