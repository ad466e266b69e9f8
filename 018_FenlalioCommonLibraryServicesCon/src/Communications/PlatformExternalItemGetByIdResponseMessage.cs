namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	using System.ServiceModel;
    using System.Xml.Serialization;
	
    /// <summary>
    /// Response message for the stored procedure 'sp_PlatformExternalItem_Get_By_Id'
    /// </summary>
    [MessageContract()]
    public class PlatformExternalItemGetByIdResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.PlatformExternalItemGetByIdResponseMessageGenerated
    {
    }
}
