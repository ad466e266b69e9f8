namespace Fenlalio.CommonLibrary.Services.Contracts.Messages {
    using System.Security.Principal;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
    
    
    /// <summary>
    /// GetMessagesByMessageBoxAddressAndNotFromMessageTypesRequestMessage
    /// </summary>
    [MessageContract()]
    public class GetMessagesByMessageBoxAddressAndNotFromMessageTypesRequestMessage : GetMessagesByMessageBoxAddressAndNotFromMessageTypesRequestMessageGenerated {
        
        /// <summary>
        /// GetMessagesByMessageBoxAddressAndNotFromMessageTypesRequestMessage
        /// </summary>
        protected GetMessagesByMessageBoxAddressAndNotFromMessageTypesRequestMessage() {
        }
        
        /// <summary>
        /// GetMessagesByMessageBoxAddressAndNotFromMessageTypesRequestMessage
        /// </summary>
        /// <param name="reqCaller"></param>
        public GetMessagesByMessageBoxAddressAndNotFromMessageTypesRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// GetMessagesByMessageBoxAddressAndNotFromMessageTypesRequestMessage
        /// </summary>
        /// <param name="reqInfo"></param>
        public GetMessagesByMessageBoxAddressAndNotFromMessageTypesRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
