namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Entity data class for the entity represented by table 'PlatformExternalItemIntegrationErrors'
    /// </summary>
    [DataContract(Name="PlatformExternalItemIntegrationErrorsUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [Serializable()]
    public class PlatformExternalItemIntegrationErrorsUpdateDataContract : Generated.PlatformExternalItemIntegrationErrorsUpdateDataContractGenerated
    {
    }
}
