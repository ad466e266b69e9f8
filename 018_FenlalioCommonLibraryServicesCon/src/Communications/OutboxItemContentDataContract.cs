namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    
    
    /// <summary>
    /// Entity DataContract for entity OutboxItemContent. Extend this class to inject custom logic and/or configurations, which will be respected by the service contracts.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="OutboxItemContent", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public class OutboxItemContentDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.OutboxItemContentDataContractGenerated {
    }
}
