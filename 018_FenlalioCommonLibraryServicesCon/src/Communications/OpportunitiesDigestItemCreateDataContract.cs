namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    
    
    /// <summary>
    /// Entity Create DataContract for entity OpportunitiesDigestItem, which is suppose to be supplied by the client code in creation context. Extend this class to inject custom logic and/or configurations, which will be respected by the service contracts.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="OpportunitiesDigestItemCreate", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public class OpportunitiesDigestItemCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.OpportunitiesDigestItemCreateDataContractGenerated {
    }
}
