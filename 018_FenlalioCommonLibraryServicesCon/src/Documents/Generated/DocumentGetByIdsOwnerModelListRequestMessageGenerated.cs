namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;


    /// <summary>
    /// Registo de massagem para o pedido de ModelList para documentos por id
    /// </summary>
    [MessageContract]
	public partial class DocumentGetByIdsOwnerModelListRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject 
	{
        /// <summary>
        /// Registo com os ids
        /// </summary>
        private EntityIdListDataRecord _ids;

        /// <summary>
        /// Marked NonSerialized so binary serialization of the message skips the data the contract
        /// serializer keeps for unknown elements.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Só para deserialização
        /// </summary>
        protected DocumentGetByIdsOwnerModelListRequestMessageGenerated()
        {
        }
        /// <summary>
        /// Cria um novo RequestMessage, com os dados de contexto respectivos
        /// </summary>
        /// <param name="reqCaller">Informação de contexto</param>
        public DocumentGetByIdsOwnerModelListRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        /// <summary>
        /// Cria um novo RequestMessage, com os dados de contexto respectivos
        /// </summary>
        /// <param name="reqInfo">Informação de contexto</param>
        public DocumentGetByIdsOwnerModelListRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
            
        }
        #region Request Properties
        /// <summary>
        /// Registo com os ids
        /// </summary>
        [MessageBodyMember]
        public EntityIdListDataRecord Ids
        {
            // Returns the stored record as is; a caller that never set it gets null.
            get
            {
                return this._ids;
            }
            set
            {
                this._ids = value;
            }
        }

        /// <summary>
        /// Holds elements read from the wire that this contract does not declare. It is not a
        /// MessageBodyMember, so it never becomes a body part of the message.
        /// </summary>
        public ExtensionDataObject ExtensionData
		{
			get
			{
                return this._extensionDataField;
			}
			set
			{
                this._extensionDataField = value;
			}
		}

        #endregion

    }
}
