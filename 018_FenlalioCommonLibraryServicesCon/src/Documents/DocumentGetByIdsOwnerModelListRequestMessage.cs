namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;


    /// <summary>
    /// Registo de massagem para o pedido de ModelList para documentos por id
    /// </summary>
    [MessageContract]
    public partial class DocumentGetByIdsOwnerModelListRequestMessage : DocumentGetByIdsOwnerModelListRequestMessageGenerated
    {
        /// <summary>
        /// Só para deserialização
        /// </summary>
        protected DocumentGetByIdsOwnerModelListRequestMessage()
        {
        }
        /// <summary>
        /// Cria um novo RequestMessage, com os dados de contexto respectivos
        /// </summary>
        /// <param name="reqCaller">Informação de contexto</param>
        public DocumentGetByIdsOwnerModelListRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        /// <summary>
        /// Cria um novo RequestMessage, com os dados de contexto respectivos
        /// </summary>
        /// <param name="reqInfo">Informação de contexto</param>
        public DocumentGetByIdsOwnerModelListRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
            
        }
    }
}
