namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring {
    /// <summary>
    /// Service client for "Fenlalio.CommonLibrary.Services.Selfmonitoring"
    /// </summary>
    public partial class SelfmonitoringServiceClient : SelfmonitoringServiceClientGenerated {
        
        /// <summary>
        /// Create a new service client
        /// </summary>
        public SelfmonitoringServiceClient() : 
                base() {
        }
        
        /// <summary>
        /// Create a new service client
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the configured endpoint that should be used</param>
        public SelfmonitoringServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Create a new service client
        /// </summary>
        public SelfmonitoringServiceClient(System.ServiceModel.EndpointAddress address) : 
                base(address) {
        }
        
        /// <summary>
        /// Create a new service client
        /// </summary>
        public SelfmonitoringServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) : 
                base(endpointName, address) {
        }
        
        /// <summary>
        /// Create a new service client
        /// </summary>
        public SelfmonitoringServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
                base(address, binding) {
        }
    }
}
