namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    
    /// <summary>
    /// DataContract for Entity DigestParameters, contains the representation for a single instance
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DigestParameters", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public partial class DigestParametersDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.DigestParametersDataContractGenerated {
    }
}
