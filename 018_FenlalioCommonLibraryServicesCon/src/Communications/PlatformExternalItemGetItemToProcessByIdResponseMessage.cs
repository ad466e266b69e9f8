namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	using System.ServiceModel;
    using System.Xml.Serialization;
	
    /// <summary>
    /// Response message for the stored procedure 'sp_PlatformExternalItem_Get_Item_To_Process_By_Id'
    /// </summary>
    [MessageContract()]
    public class PlatformExternalItemGetItemToProcessByIdResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.PlatformExternalItemGetItemToProcessByIdResponseMessageGenerated
    {
    }
}
