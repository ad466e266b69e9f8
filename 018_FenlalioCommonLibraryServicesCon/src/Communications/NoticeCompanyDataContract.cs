namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    
    
    /// <summary>
    /// Entity DataContract for entity NoticeCompany. Extend this class to inject custom logic and/or configurations, which will be respected by the service contracts.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="NoticeCompany", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public class NoticeCompanyDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.NoticeCompanyDataContractGenerated {
    }
}
