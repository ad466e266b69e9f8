namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary;

    
    /// <summary>
    ///Esta estrutura representa a classe GetSignatureFilePathExternalIntegrationRequestMessage no contrato da mensagem
    ///</summary>
    [MessageContract()]
    public partial class GetSignatureFilePathExternalIntegrationRequestMessage : GetSignatureFilePathExternalIntegrationRequestMessageGenerated
    {
        #region Class Constructors
        
        /// <summary>
        /// Protected so a request without caller or request info can only come from deserialization
        /// or a subclass.
        /// </summary>
        protected GetSignatureFilePathExternalIntegrationRequestMessage() : 
                base()
        {
        }

        /// <summary>
        /// Construtor da mensagem de pedido.
        /// </summary>
        /// <param name="reqCaller">Objecto com informação relativa a quem originou a chamada</param>
        public GetSignatureFilePathExternalIntegrationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Construtor da mensagem de pedido.
        /// </summary>
        /// <param name="reqInfo">Objecto com informação relativa ao pedido</param>
        public GetSignatureFilePathExternalIntegrationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        #endregion
    }
}
