namespace Fenlalio.CommonLibrary.Services.Contracts.Signaturedetail {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary> 
    /// Fenlalio.CommonLibrary.Services.Signaturedetail.InitSignatureDetailModel - Request Message
    /// </summary>
    [MessageContract()]
    public partial class InitSignatureDetailModelRequestMessage : Contracts.Signaturedetail.Generated.InitSignatureDetailModelRequestMessageGenerated {

        /// <summary>
        /// Required for serialization
        /// </summary>
        protected InitSignatureDetailModelRequestMessage() {
        }

        /// <summary>
        /// Creates a new instance of a request ready for service call
        /// </summary>
        /// <param name="reqCaller">Request caller that must implement IRequestCaller to track who is making the request</param>
        public InitSignatureDetailModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        /// <summary>
        /// Creates a new instance of a request ready for service call
        /// </summary>
        /// <param name="reqInfo">Request information to track caller information</param>
        public InitSignatureDetailModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
