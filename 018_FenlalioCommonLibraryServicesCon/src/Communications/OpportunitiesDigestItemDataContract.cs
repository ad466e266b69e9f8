namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    
    
    /// <summary>
    /// Entity DataContract for entity OpportunitiesDigestItem. Extend this class to inject custom logic and/or configurations, which will be respected by the service contracts.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="OpportunitiesDigestItem", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public class OpportunitiesDigestItemDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.OpportunitiesDigestItemDataContractGenerated {
    }
}
