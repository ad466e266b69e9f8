namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    
    /// <summary>
    /// Represents a call to update an existing instance of DigestParameters
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DigestParametersUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public partial class DigestParametersUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.DigestParametersUpdateDataContractGenerated {
    }
}
