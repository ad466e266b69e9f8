namespace Fenlalio.CommonLibrary.Services.Contracts.Signaturedetail {
    /// <summary>
    /// Service client for "Fenlalio.CommonLibrary.Services.Signaturedetail"
    /// </summary>
    public  partial class SignaturedetailServiceClient : SignaturedetailServiceClientGenerated {
        
        /// <summary>
        /// Create a new service client
        /// </summary>
        public SignaturedetailServiceClient() : 
                base() {
        }
        
        /// <summary>
        /// Create a new service client
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the configured endpoint that should be used</param>
        public SignaturedetailServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Create a new service client
        /// </summary>
        public SignaturedetailServiceClient(System.ServiceModel.EndpointAddress address) : 
                base(address) {
        }
        
        /// <summary>
        /// Create a new service client
        /// </summary>
        public SignaturedetailServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) : 
                base(endpointName, address) {
        }
        
        /// <summary>
        /// Create a new service client
        /// </summary>
        public SignaturedetailServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
                base(address, binding) {
        }
    }
}
