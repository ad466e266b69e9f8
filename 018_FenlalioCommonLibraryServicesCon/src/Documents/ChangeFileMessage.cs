/*
 * Request and response message contracts for changing a file's stored details. The body members
 * sit in the Generated bases, and these classes only forward their constructors to them.
 */
using System.ServiceModel;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;


namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [System.ServiceModel.MessageContract]
    public class ChangeFileRequestMessage : ChangeFileRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must supply a caller or message info to build a request.
        /// </summary>
        protected ChangeFileRequestMessage()
        {
        }
        public ChangeFileRequestMessage(IRequestCaller reqCaller)
        : base(reqCaller)
        {
        }
        public ChangeFileRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

    }
    [System.ServiceModel.MessageContract]
    public class ChangeFileResponseMessage : ChangeFileResponseMessageGenerated
    {
        public ChangeFileResponseMessage()
        {
        }
    }
    
}
