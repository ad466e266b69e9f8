namespace Fenlalio.CommonLibrary.Services.Contracts.Signaturedetail {
    using CommonLibrary.Services.Contracts.Signaturedetail;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Generated service client for "Fenlalio.CommonLibrary.Services.Signaturedetail"
    /// </summary>
    public  abstract partial class SignaturedetailServiceClientGenerated : ServiceClientBase<ISignaturedetailService>, ISignaturedetailService {
        
        /// <summary>
        /// Create a new service client
        /// </summary>
        public SignaturedetailServiceClientGenerated() : 
                base() {
        }
        
        /// <summary>
        /// Create a new service client
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the configured endpoint that should be used</param>
        public SignaturedetailServiceClientGenerated(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Create a new service client
        /// </summary>
        public SignaturedetailServiceClientGenerated(System.ServiceModel.EndpointAddress address) : 
                base(address) {
        }
        
        /// <summary>
        /// Create a new service client
        /// </summary>
        public SignaturedetailServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) : 
                base(endpointName, address) {
        }
        
        /// <summary>
        /// Create a new service client
        /// </summary>
        public SignaturedetailServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
                base(address, binding) {
        }

        /// <summary>
        /// Virtual, so a derived client can wrap or replace the call; the hooks run in the order
        /// BeforeRequest, then the call, then OnError on failure, then AfterRequest.
        /// </summary>
        public virtual CommonLibrary.Services.Contracts.Signaturedetail.InitSignatureDetailModelResponseMessage InitSignatureDetailModel(CommonLibrary.Services.Contracts.Signaturedetail.InitSignatureDetailModelRequestMessage request) {
            try {
                // BeforeRequest runs inside the try, so an exception it throws also reaches
                // OnError and AfterRequest.
                base.Channel.BeforeRequest("CommonLibrary.Signaturedetail.InitSignatureDetailModel", request);
                return base.Channel.Service.InitSignatureDetailModel(request);
            }
            catch (Exception ex) {
                // OnError only observes the failure; the original exception is rethrown with its
                // stack trace kept.
                base.Channel.OnError("CommonLibrary.Signaturedetail.InitSignatureDetailModel", request, ex);
                // A bare throw keeps the stack trace, unlike throw ex.
                throw;
            }
            finally {
                // AfterRequest runs on success and on failure alike, so it must not assume a
                // response exists.
                base.Channel.AfterRequest("CommonLibrary.Signaturedetail.InitSignatureDetailModel", request);
            }
        }
    }
}
