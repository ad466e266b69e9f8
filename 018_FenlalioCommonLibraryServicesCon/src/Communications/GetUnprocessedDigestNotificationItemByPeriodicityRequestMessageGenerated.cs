namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    
    /// <summary>
    /// Represents a request for the operation 'GetUnprocessedDigestNotificationItemByPeriodicity' on the service 'DigestNotificationItemService'
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetUnprocessedDigestNotificationItemByPeriodicityRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.GetUnprocessedDigestNotificationItemByPeriodicityRequestMessageGenerated {
        /// <summary>
        /// Creates a new instance of GetUnprocessedDigestNotificationItemByPeriodicityRequestMessage
        /// </summary>
        protected GetUnprocessedDigestNotificationItemByPeriodicityRequestMessage() {
        }
        
        /// <summary>
        /// Creates a new instance of GetUnprocessedDigestNotificationItemByPeriodicityRequestMessage with the given request caller
        /// </summary>
        /// <param name="reqCaller">the information regarding who is calling the service</param>
        public GetUnprocessedDigestNotificationItemByPeriodicityRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Creates a new instance of GetUnprocessedDigestNotificationItemByPeriodicityRequestMessage with the given request information
        /// </summary>
        /// <remarks>NOTE: This constructor is intended for advanced usages, thus we don't guarantee it will remain intact if the underlying service or WSDL is changed</remarks>
        /// <param name="reqInfo">advanced requester information, allows to indicate the caller unique id (for analytics purpose) and API key (for operations that require it).</param>
        public GetUnprocessedDigestNotificationItemByPeriodicityRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
