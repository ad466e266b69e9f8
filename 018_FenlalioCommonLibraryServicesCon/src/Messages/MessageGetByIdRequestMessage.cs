using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    /// <summary>
    /// Request message object to transfer when a request for MessageGetById is made.
    /// </summary>
    [MessageContract]
    public class MessageGetByIdRequestMessage : MessageGetByIdRequestMessageGenerated
    {
        /// <summary>
        /// Hidden constructor for framework instantiation, mirroring the generated base so the
        /// derived type stays constructible on receipt.
        /// </summary>
        protected MessageGetByIdRequestMessage() { }
        /// <summary>
        /// This constructor and the next forward unchanged to the generated base, so any
        /// construction rule lives there.
        /// </summary>
        public MessageGetByIdRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }

        public MessageGetByIdRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
