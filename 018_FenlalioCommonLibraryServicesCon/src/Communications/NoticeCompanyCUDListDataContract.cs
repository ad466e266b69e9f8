namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    
    
    /// <summary>
    /// Entity Create CUD List DataContract for entity NoticeCompany, which contains a list of create DTOs and a list of update DTOs, so that many entities may be created and updated in a single operation. Extend this class to inject custom logic and/or configurations, which will be respected by the service contracts.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public class NoticeCompanyCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.NoticeCompanyCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Communications.NoticeCompanyUpdateDataContract> {
    }
}
