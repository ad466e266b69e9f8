namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// CUD Object array data class for the entity represented by table 'PlatformExternalItemIntegrationErrors'
    /// </summary>
    /// <remarks>
    /// CUD Object array data class for the entity represented by table 'PlatformExternalItemIntegrationErrors'
    /// </remarks>
    [DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [Serializable()]
    public class PlatformExternalItemIntegrationErrorsCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<PlatformExternalItemIntegrationErrorsCreateDataContract, PlatformExternalItemIntegrationErrorsUpdateDataContract>
    {
    }
}
