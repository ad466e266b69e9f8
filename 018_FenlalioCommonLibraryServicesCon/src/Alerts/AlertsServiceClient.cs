/*
 * Concrete Alerts client that adds no behaviour of its own: each of its five constructors passes
 * its arguments unchanged to the matching AlertsServiceClientGenerated constructor, so this class
 * only makes the abstract generated client instantiable.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;

using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts
{
    /// <summary>
    ///  Client that allows access to services defined in the module Alerts.
    /// </summary>
    public class AlertsServiceClient : AlertsServiceClientGenerated
    {

        public AlertsServiceClient()
        {
        }

        /// <summary>
        /// The configuration name is handed to the base constructor as is.
        /// </summary>
        public AlertsServiceClient(string endpointConfigurationName)
            :
            base(endpointConfigurationName)
        {
        }

        public AlertsServiceClient(System.ServiceModel.EndpointAddress address)
            :
            base(address)
        {
        }

        public AlertsServiceClient(string endpointName, System.ServiceModel.EndpointAddress address)
            :
            base(endpointName, address)
        {
        }

        /// <summary>
        /// The only overload that takes a Binding object together with the address.
        /// </summary>
        public AlertsServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding)
            :
            base(address, binding)
        {
        }

    }
}
