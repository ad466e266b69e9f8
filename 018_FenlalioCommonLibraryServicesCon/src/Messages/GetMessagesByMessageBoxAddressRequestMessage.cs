namespace Fenlalio.CommonLibrary.Services.Contracts.Messages {
    using System.Security.Principal;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
    
    
    /// <summary>
    /// GetMessagesByMessageBoxAddressRequestMessage
    /// </summary>
    [MessageContract()]
    public class GetMessagesByMessageBoxAddressRequestMessage : GetMessagesByMessageBoxAddressRequestMessageGenerated {
        
        /// <summary>
        /// GetMessagesByMessageBoxAddressRequestMessage
        /// </summary>
        protected GetMessagesByMessageBoxAddressRequestMessage() {
        }
        
        /// <summary>
        /// GetMessagesByMessageBoxAddressRequestMessage
        /// </summary>
        /// <param name="reqCaller"></param>
        public GetMessagesByMessageBoxAddressRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// GetMessagesByMessageBoxAddressRequestMessage
        /// </summary>
        /// <param name="reqInfo"></param>
        public GetMessagesByMessageBoxAddressRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
