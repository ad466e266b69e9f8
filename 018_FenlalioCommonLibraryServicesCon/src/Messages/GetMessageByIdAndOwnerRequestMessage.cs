/*
 * Public request type for the by-id-and-owner lookup that forwards its constructors to the base,
 * so outside callers must pass an IRequestCaller or a RequestMessageInfo.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [MessageContract()]
    public partial class GetMessageByIdAndOwnerRequestMessage : GetMessageByIdAndOwnerRequestMessageGenerated
    {


        protected GetMessageByIdAndOwnerRequestMessage() : base() { }

        public GetMessageByIdAndOwnerRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public GetMessageByIdAndOwnerRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }






    }
}
