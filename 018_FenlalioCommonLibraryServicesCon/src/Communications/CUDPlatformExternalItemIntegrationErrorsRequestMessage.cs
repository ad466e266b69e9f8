/*
 * Wraps the generated create/update/delete request for PlatformExternalItemIntegrationErrors in
 * the public message contract type. Its constructors only forward an IRequestCaller or a
 * RequestMessageInfo to the generated base, which holds the entity lists to create, update and
 * delete.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{    
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Defines the Create Update and Delete request message for the entity PlatformExternalItemIntegrationErrors
    /// </summary>
    [MessageContract]
    public class CUDPlatformExternalItemIntegrationErrorsRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CUDPlatformExternalItemIntegrationErrorsRequestMessageGenerated
    {        
        /// <summary>
        /// Protected, so code outside the class hierarchy must pass a caller or request info.
        /// </summary>
        protected CUDPlatformExternalItemIntegrationErrorsRequestMessage() { }     

        public CUDPlatformExternalItemIntegrationErrorsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }

        public CUDPlatformExternalItemIntegrationErrorsRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
