namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    
    
    /// <summary>
    /// Entity DataContract for entity OpportunitiesDigest. Extend this class to inject custom logic and/or configurations, which will be respected by the service contracts.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="OpportunitiesDigest", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public class OpportunitiesDigestDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.OpportunitiesDigestDataContractGenerated {
    }
}
