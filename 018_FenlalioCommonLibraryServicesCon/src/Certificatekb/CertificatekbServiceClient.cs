/*
 * Concrete client for the certificate service. The generated base is abstract, so this partial
 * class is the type to instantiate. Each of its five constructors passes its arguments unchanged
 * through the generated base to ServiceClientBase.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb
{
    public partial class CertificatekbServiceClient : CertificatekbServiceClientGenerated
    {
        #region Constructors...

        /// <summary>
        /// Leaves endpoint selection to the parameterless ServiceClientBase constructor. The other
        /// overloads pick it by configuration name, address, or address plus binding.
        /// </summary>
        public CertificatekbServiceClient():base() { }
		public CertificatekbServiceClient(string endpointConfigurationName):base(endpointConfigurationName) { }
		public CertificatekbServiceClient(EndpointAddress address):base(address) { }
		public CertificatekbServiceClient(string endpointName, EndpointAddress address):base(endpointName, address) { }
		public CertificatekbServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding):base(address, binding) { }
        #endregion

    }
}
