namespace Fenlalio.CommonLibrary.Services.Contracts.Messages {
    using System.Security.Principal;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
    
    
    /// <summary>
    /// GetMessagesByMessageBoxAddressAndMessageTypeRequestMessage
    /// </summary>
    [MessageContract()]
    public class GetMessagesByMessageBoxAddressAndMessageTypeRequestMessage : GetMessagesByMessageBoxAddressAndMessageTypeRequestMessageGenerated {
        
        /// <summary>
        /// GetMessagesByMessageBoxAddressAndMessageTypeRequestMessage
        /// </summary>
        protected GetMessagesByMessageBoxAddressAndMessageTypeRequestMessage() {
        }
        
        /// <summary>
        /// GetMessagesByMessageBoxAddressAndMessageTypeRequestMessage
        /// </summary>
        /// <param name="reqCaller"></param>
        public GetMessagesByMessageBoxAddressAndMessageTypeRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// GetMessagesByMessageBoxAddressAndMessageTypeRequestMessage
        /// </summary>
        /// <param name="reqInfo"></param>
        public GetMessagesByMessageBoxAddressAndMessageTypeRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
