/*
 * Message contract for a combined create, update and delete request on documents. The body lists
 * live in CUDDocumentRequestMessageGenerated. Each constructor here only forwards to the matching
 * base constructor, and the parameterless one stays protected.
 */
using System.ServiceModel;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [System.ServiceModel.MessageContract]
    public class CUDDocumentRequestMessage : CUDDocumentRequestMessageGenerated
    {
        protected CUDDocumentRequestMessage()
        {
        }
        public CUDDocumentRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        public CUDDocumentRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

    }
}
