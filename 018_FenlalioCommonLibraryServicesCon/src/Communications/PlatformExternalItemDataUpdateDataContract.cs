namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Entity data class for the entity represented by table 'PlatformExternalItem'
    /// </summary>
    [DataContract(Name="PlatformExternalItemDataUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [Serializable()]
    public class PlatformExternalItemDataUpdateDataContract : Generated.PlatformExternalItemDataUpdateDataContractGenerated
    {
    }
}
