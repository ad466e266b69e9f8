namespace Fenlalio.CommonLibrary.Services.Contracts.Signaturedetail {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary> 
    /// Fenlalio.CommonLibrary.Services.Signaturedetail.InitSignatureDetailModel - Response Message
    /// </summary>
    [MessageContract()]
    public partial class InitSignatureDetailModelResponseMessage : Contracts.Signaturedetail.Generated.InitSignatureDetailModelResponseMessageGenerated {
    }
}
