/*
 * WCF request listing file extensions to create, update and delete by long id; constructors only
 * forward to CUDFileExtensionRequestMessageGenerated.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [MessageContract]
    public class CUDFileExtensionRequestMessage : CUDFileExtensionRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so public construction needs a caller or request info.
        /// </summary>
        protected CUDFileExtensionRequestMessage() : base() 
        { }
        public CUDFileExtensionRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }
        public CUDFileExtensionRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
