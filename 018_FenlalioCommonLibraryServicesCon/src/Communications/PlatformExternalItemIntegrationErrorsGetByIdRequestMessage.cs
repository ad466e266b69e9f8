/*
 * Public request type for sp_PlatformExternalItemIntegrationErrors_Get_By_Id. It names its base
 * through the relative Generated namespace and, having no members of its own, exposes that base's
 * Id and GetAuditFields.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	using System.ServiceModel;
    using System.Xml.Serialization;
	
    /// <summary>
    /// Request message for the stored procedure 'sp_PlatformExternalItemIntegrationErrors_Get_By_Id'
    /// </summary>
    [MessageContract()]
    public class PlatformExternalItemIntegrationErrorsGetByIdRequestMessage : Generated.PlatformExternalItemIntegrationErrorsGetByIdRequestMessageGenerated
    {
		
		protected PlatformExternalItemIntegrationErrorsGetByIdRequestMessage() : base()
		{
		}
		
		public PlatformExternalItemIntegrationErrorsGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Forwards the request info unchanged to the base constructor.
		/// </summary>
		public PlatformExternalItemIntegrationErrorsGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
    }
}
