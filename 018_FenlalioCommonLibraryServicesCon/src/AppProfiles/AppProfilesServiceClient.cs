namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.ServiceModel;

    /// <summary>
    /// Специализиран клас за достъп до услугата.
    /// </summary>
    public class AppProfilesServiceClient : AppProfilesServiceClientGenerated
    {
        #region Дефиниране на публичните конструктори

        /// <inheritdoc cref="AppProfilesServiceClientGenerated.AppProfilesServiceClientGenerated()" />
        public AppProfilesServiceClient()
        {
        }

        /// <inheritdoc cref="AppProfilesServiceClientGenerated.AppProfilesServiceClientGenerated(string)" />
        public AppProfilesServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        /// <inheritdoc cref="AppProfilesServiceClientGenerated.AppProfilesServiceClientGenerated(EndpointAddress)" />
        public AppProfilesServiceClient(EndpointAddress address)
            : base(address)
        {
        }

        /// <inheritdoc cref="AppProfilesServiceClientGenerated.AppProfilesServiceClientGenerated(string, EndpointAddress)" />
        public AppProfilesServiceClient(string endpointName, EndpointAddress address)
            : base(endpointName, address)
        {
        }

        /// <inheritdoc cref="AppProfilesServiceClientGenerated.AppProfilesServiceClientGenerated(EndpointAddress, System.ServiceModel.Channels.Binding)" />
        public AppProfilesServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding)
            : base(address, binding)
        {
        }

        #endregion
    }
}
