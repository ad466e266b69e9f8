namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    
    /// <summary>
    /// Represents a list of Create, Update or Delete calls on the entity DigestParameters. Only one call per entity instance is supported.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public partial class DigestParametersCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<DigestParametersCreateDataContract, DigestParametersUpdateDataContract> {
    }
}
