/*
WARNING: Do not modify this file, it will not persist and might cause bugs in the compilation, normally your class should be with the namespace
Fenlalio.Receiver.Services.Contracts.Documents
*/
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Fenlalio.Receiver.Services.Contracts.Documents
{
    /// <summary>
    /// Concrete client; every constructor only forwards to the generated base, so endpoint
    /// selection lives there.
    /// </summary>
    public class DocumentsServiceClient : DocumentsServiceClientGenerated
    {
        public DocumentsServiceClient() : base() { }

        public DocumentsServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) { }

        public DocumentsServiceClient(EndpointAddress address) : base(address) { }

        /// <summary>
        /// Takes a named endpoint configuration together with an explicit address.
        /// </summary>
        public DocumentsServiceClient(string endpointName, EndpointAddress address) : base(endpointName, address) { }

        public DocumentsServiceClient(EndpointAddress address, Binding binding) : base(address, binding) { }

    }
}
