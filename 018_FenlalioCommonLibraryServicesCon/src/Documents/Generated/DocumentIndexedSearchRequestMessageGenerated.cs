namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;


    [MessageContract]
	public partial class DocumentIndexedSearchRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject 
	{
  
        /// <summary>
        /// This extension store is not a body member and is excluded from binary serialization.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        #region Request Properties
        
        /// <summary>
        /// The parameters travel as the single body part. A null value is sent as-is and any
        /// handling of it is left to the service.
        /// </summary>
        private DocumentIndexedSearchQueryParametersDataContract _queryParameters;

        /// <summary>
        /// The body member name is part of the wire contract shared with service and clients.
        /// </summary>
        [MessageBodyMember]
        public DocumentIndexedSearchQueryParametersDataContract QueryParameters
        {
            get
            {
                return _queryParameters;
            }
            set
            {
                _queryParameters = value;
            }
        }

        /// <summary>
        /// Only for deserialization
        /// </summary>
        protected DocumentIndexedSearchRequestMessageGenerated()
        {
        }
        /// <summary>
        /// Create a new Request Message with the call's information 
        /// </summary>
        /// <param name="reqCaller">The call's context information </param>
        public DocumentIndexedSearchRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        /// <summary>
        /// Cria um novo RequestMessage, com os dados de contexto respectivos
        /// </summary>
        /// <param name="reqInfo">Informação de contexto</param>
        public DocumentIndexedSearchRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
        {
            
        }
        
        /// <summary>
        /// Not a MessageBodyMember, so the message contract never writes it.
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
