/*
 * Wraps the abstract CertificatekbServiceClientGenerated in a class callers can construct. Each of
 * its five constructors passes its endpoint arguments unchanged to the matching base constructor,
 * and it adds no members of its own.
 */
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb {
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    public class CertificatekbServiceClient : CertificatekbServiceClientGenerated {
        public CertificatekbServiceClient() {
        }

        public CertificatekbServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public CertificatekbServiceClient(EndpointAddress address) :
                base(address) {
        }

        public CertificatekbServiceClient(string endpointName, EndpointAddress address) :
                base(endpointName, address) {
        }

        public CertificatekbServiceClient(EndpointAddress address, Binding binding) :
                base(address, binding) {
        }
    }
}
