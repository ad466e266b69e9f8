namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary;

    
    /// <summary>
    ///Esta estrutura representa a classe InitAddUsersGroupsModelRequestMessage no contrato da mensagem
    ///</summary>
    [MessageContract()]
    public partial class InitAddUsersGroupsModelRequestMessage : InitAddUsersGroupsModelRequestMessageGenerated
    {
        #region Class Constructors
        
        /// <summary>
        /// Protected so callers must supply caller or request information.
        /// </summary>
        protected InitAddUsersGroupsModelRequestMessage() : 
                base()
        {
        }

        /// <summary>
        /// Construtor da mensagem de pedido.
        /// </summary>
        /// <param name="reqCaller">Objecto com informação relativa a quem originou a chamada</param>
        public InitAddUsersGroupsModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Construtor da mensagem de pedido.
        /// </summary>
        /// <param name="reqInfo">Objecto com informação relativa ao pedido</param>
        public InitAddUsersGroupsModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        #endregion
    }
}
