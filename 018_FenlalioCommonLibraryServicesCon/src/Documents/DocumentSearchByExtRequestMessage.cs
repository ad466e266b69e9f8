namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;


    /// <summary>
    /// Message to search for attachments associated with docs, by a text search in the 
    /// file description
    /// </summary>
    [MessageContract]
    public partial class DocumentSearchByExtRequestMessage : DocumentSearchByExtRequestMessageGenerated
    {
        /// <summary>
        /// Only for deserialization
        /// </summary>
        protected DocumentSearchByExtRequestMessage()
        {
        }
        /// <summary>
        /// Create a new Request Message with the call's information 
        /// </summary>
        /// <param name="reqCaller">The call's context information </param>
        public DocumentSearchByExtRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        /// <summary>
        /// Cria um novo RequestMessage, com os dados de contexto respectivos
        /// </summary>
        /// <param name="reqInfo">Informação de contexto</param>
        public DocumentSearchByExtRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
            
        }
    }
}
