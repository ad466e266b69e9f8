namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary;

    
    /// <summary>
    ///Esta estrutura representa a classe InitAddBusinessUnitsModelRequestMessage no contrato da mensagem
    ///</summary>
    [MessageContract()]
    public partial class InitAddBusinessUnitsModelRequestMessage : InitAddBusinessUnitsModelRequestMessageGenerated
    {
        #region Class Constructors
        
        /// <summary>
        /// Protected so requests lacking caller information are created only by deserialization or
        /// subclasses.
        /// </summary>
        protected InitAddBusinessUnitsModelRequestMessage() : 
                base()
        {
        }

        /// <summary>
        /// Construtor da mensagem de pedido.
        /// </summary>
        /// <param name="reqCaller">Objecto com informação relativa a quem originou a chamada</param>
        public InitAddBusinessUnitsModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Construtor da mensagem de pedido.
        /// </summary>
        /// <param name="reqInfo">Objecto com informação relativa ao pedido</param>
        public InitAddBusinessUnitsModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        #endregion
    }
}
