namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{    
    using System.ServiceModel;

    /// <summary>
    /// Defines the Create Update and Delete response message for the entity PlatformExternalItemIntegrationErrors
    /// </summary>
    [MessageContract]
    public class CUDPlatformExternalItemIntegrationErrorsResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CUDPlatformExternalItemIntegrationErrorsResponseMessageGenerated
    {
        /// <summary>
        /// A public parameterless constructor suffices because responses carry no caller context.
        /// </summary>
        public CUDPlatformExternalItemIntegrationErrorsResponseMessage() { }
    }
}
