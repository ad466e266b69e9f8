namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    
    /// <summary>
    /// Represents a response for the operation 'GetUnprocessedDigestNotificationItemByPeriodicity' on the service 'DigestNotificationItemService'
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetUnprocessedDigestNotificationItemByPeriodicityResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.GetUnprocessedDigestNotificationItemByPeriodicityResponseMessageGenerated {
        /// <summary>
        /// The request forms have protected parameterless constructors, but this public constructor
        /// lets the response be built directly with no caller information.
        /// </summary>
        public GetUnprocessedDigestNotificationItemByPeriodicityResponseMessage() {
        }
    }
}
