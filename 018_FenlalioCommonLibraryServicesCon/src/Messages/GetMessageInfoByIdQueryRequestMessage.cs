/*
 * Public request type for the message-info-by-id query that forwards its constructors to the base,
 * so outside callers must pass an IRequestCaller or a RequestMessageInfo.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [MessageContract()]
    public partial class GetMessageInfoByIdQueryRequestMessage : GetMessageInfoByIdQueryRequestMessageGenerated
    {


        protected GetMessageInfoByIdQueryRequestMessage() : base() { }

        public GetMessageInfoByIdQueryRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public GetMessageInfoByIdQueryRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }






    }
}
