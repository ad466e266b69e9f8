namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary;

    
    /// <summary>
    ///Esta estrutura representa a classe GetSignatureDocumentRequestMessage no contrato da mensagem
    ///</summary>
    [MessageContract()]
    public partial class GetSignatureDocumentRequestMessage : GetSignatureDocumentRequestMessageGenerated
    {
        #region Class Constructors
        
        /// <summary>
        /// Kept protected so only the serializer and subclasses can create a message without caller
        /// information.
        /// </summary>
        protected GetSignatureDocumentRequestMessage() : 
                base()
        {
        }

        /// <summary>
        /// Construtor da mensagem de pedido.
        /// </summary>
        /// <param name="reqCaller">Objecto com informação relativa a quem originou a chamada</param>
        public GetSignatureDocumentRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Construtor da mensagem de pedido.
        /// </summary>
        /// <param name="reqInfo">Objecto com informação relativa ao pedido</param>
        public GetSignatureDocumentRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        #endregion
    }
}
