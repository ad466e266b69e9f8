/*
 * Public request type for sp_PlatformExternalItem_Get_Item_To_Process_By_Id that adds nothing to
 * its base. Callers set Id on it, and each constructor passes its argument straight to that base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	using System.ServiceModel;
    using System.Xml.Serialization;
	
    /// <summary>
    /// Request message for the stored procedure 'sp_PlatformExternalItem_Get_Item_To_Process_By_Id'
    /// </summary>
    [MessageContract()]
    public class PlatformExternalItemGetItemToProcessByIdRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.PlatformExternalItemGetItemToProcessByIdRequestMessageGenerated
    {
		
		protected PlatformExternalItemGetItemToProcessByIdRequestMessage() : base()
		{
		}
		
		/// <summary>
		/// The caller given here passes unchanged through the base chain and ends in
		/// RequestMessageDataContract.
		/// </summary>
		public PlatformExternalItemGetItemToProcessByIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public PlatformExternalItemGetItemToProcessByIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
    }
}
