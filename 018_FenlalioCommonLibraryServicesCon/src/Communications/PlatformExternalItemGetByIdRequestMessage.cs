/*
 * Public request type for sp_PlatformExternalItem_Get_By_Id. It adds no members, and its three
 * constructors only forward to the base class, which holds Id and GetAuditFields.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	using System.ServiceModel;
    using System.Xml.Serialization;
	
    /// <summary>
    /// Request message for the stored procedure 'sp_PlatformExternalItem_Get_By_Id'
    /// </summary>
    [MessageContract()]
    public class PlatformExternalItemGetByIdRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.PlatformExternalItemGetByIdRequestMessageGenerated
    {
		
		/// <summary>
		/// Protected like the base constructor, so outside code still has to pass a caller or
		/// request info.
		/// </summary>
		protected PlatformExternalItemGetByIdRequestMessage() : base()
		{
		}
		
		public PlatformExternalItemGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public PlatformExternalItemGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
    }
}
