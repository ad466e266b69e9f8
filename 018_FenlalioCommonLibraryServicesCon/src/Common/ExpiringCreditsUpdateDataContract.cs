/*
 * Gives ExpiringCreditsUpdateDataContractGenerated the wire name ExpiringCreditsUpdate. The body
 * is empty, so every serialized member comes from that base class.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExpiringCreditsUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class ExpiringCreditsUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.ExpiringCreditsUpdateDataContractGenerated {
        
    }
}

#pragma warning restore 1591
