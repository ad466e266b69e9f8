namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// This class is a data contract class for query 'PlatformExternalItemSelecterGroup'
    /// </summary>
    [DataContract(Name="PlatformExternalItemSelecterGroup", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [Serializable()]
    public class PlatformExternalItemSelecterGroupDataContract : Generated.PlatformExternalItemSelecterGroupDataContractGenerated
    {
    }
}
