namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    
    
    /// <summary>
    /// Entity Update DataContract for entity OpportunitiesDigest, which is suppose to be supplied by the client code in updating context. Extend this class to inject custom logic and/or configurations, which will be respected by the service contracts.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="OpportunitiesDigestUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public class OpportunitiesDigestUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.OpportunitiesDigestUpdateDataContractGenerated {
    }
}
