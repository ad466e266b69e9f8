namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary;

    
    /// <summary>
    ///Esta estrutura representa a classe InitAddSingleDocumentModelRequestMessage no contrato da mensagem
    ///</summary>
    [MessageContract()]
    public partial class InitAddSingleDocumentModelRequestMessage : InitAddSingleDocumentModelRequestMessageGenerated
    {
        #region Class Constructors
        
        /// <summary>
        /// Protected so a request without caller data comes only from deserialization or
        /// subclasses.
        /// </summary>
        protected InitAddSingleDocumentModelRequestMessage() : 
                base()
        {
        }

        /// <summary>
        /// Construtor da mensagem de pedido.
        /// </summary>
        /// <param name="reqCaller">Objecto com informação relativa a quem originou a chamada</param>
        public InitAddSingleDocumentModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Construtor da mensagem de pedido.
        /// </summary>
        /// <param name="reqInfo">Objecto com informação relativa ao pedido</param>
        public InitAddSingleDocumentModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        #endregion
    }
}
