namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    
    /// <summary>
    /// Represents a call to create a new instance of DigestParameters
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DigestParametersCreate", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public partial class DigestParametersCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.DigestParametersCreateDataContractGenerated {
    }
}
