namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary;

    
    /// <summary>
    ///Esta estrutura representa a classe GetSignatureFilePathExternalIntegrationResponseMessage no contrato da mensagem
    ///</summary>
    [MessageContract()]
    public partial class GetSignatureFilePathExternalIntegrationResponseMessage : GetSignatureFilePathExternalIntegrationResponseMessageGenerated
    {
    }
}
