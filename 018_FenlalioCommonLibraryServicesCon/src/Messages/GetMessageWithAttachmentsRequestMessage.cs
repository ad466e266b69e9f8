namespace Fenlalio.CommonLibrary.Services.Contracts.Messages {
    using System.Security.Principal;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
    
    
    /// <summary>
    /// GetMessageWithAttachmentsRequestMessage
    /// </summary>
    [MessageContract()]
    public class GetMessageWithAttachmentsRequestMessage : GetMessageWithAttachmentsRequestMessageGenerated {
        
        /// <summary>
        /// GetMessageWithAttachmentsRequestMessage
        /// </summary>
        protected GetMessageWithAttachmentsRequestMessage() {
        }
        
        /// <summary>
        /// GetMessageWithAttachmentsRequestMessage
        /// </summary>
        /// <param name="reqCaller"></param>
        public GetMessageWithAttachmentsRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// GetMessageWithAttachmentsRequestMessage
        /// </summary>
        /// <param name="reqInfo"></param>
        public GetMessageWithAttachmentsRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
