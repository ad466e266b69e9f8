namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    
    
    /// <summary>
    /// Entity Update DataContract for entity NoticeCompany, which is suppose to be supplied by the client code in updating context. Extend this class to inject custom logic and/or configurations, which will be respected by the service contracts.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="NoticeCompanyUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public class NoticeCompanyUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.NoticeCompanyUpdateDataContractGenerated {
    }
}
