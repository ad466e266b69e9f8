/*
 * WCF delete request holding document ids and a parent key/value pair; constructors forward to
 * DeleteDocumentsRequestMessageGenerated.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [MessageContract]
    public class DeleteDocumentsRequestMessage : DeleteDocumentsRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so public construction needs a caller or request info.
        /// </summary>
        protected DeleteDocumentsRequestMessage() : base() 
        { }
        public DeleteDocumentsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }
        public DeleteDocumentsRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
