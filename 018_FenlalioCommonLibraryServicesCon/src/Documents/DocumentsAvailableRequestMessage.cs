namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;


    [MessageContract]
    public partial class DocumentsAvailableRequestMessage : DocumentsAvailableRequestMessageGenerated
    {
        /// <summary>
        /// Only for deserialization
        /// </summary>
        protected DocumentsAvailableRequestMessage()
        {
        }
        /// <summary>
        /// Create a new Request Message with the call's information 
        /// </summary>
        /// <param name="reqCaller">The call's context information </param>
        public DocumentsAvailableRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        /// <summary>
        /// Cria um novo RequestMessage, com os dados de contexto respectivos
        /// </summary>
        /// <param name="reqInfo">Informação de contexto</param>
        public DocumentsAvailableRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
            
        }
    }
}
