namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;


    /// <summary>
    /// Message to search for attachments associated with docs, by a text search in the 
    /// file description
    /// </summary>
    [MessageContract]
	public partial class DocumentSearchByExtRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject 
	{
  
        /// <summary>
        /// Not a body member and not binary-serialized.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        #region Request Properties
        
        /// <summary>
        /// Sent as the only body part. A null value reaches the service unchanged.
        /// </summary>
        private DocumentSearchByExtQueryParametersDataContract _queryParameters;

        /// <summary>
        /// The property name fixes the body element name shared with clients.
        /// </summary>
        [MessageBodyMember]
        public DocumentSearchByExtQueryParametersDataContract QueryParameters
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
        protected DocumentSearchByExtRequestMessageGenerated()
        {
        }
        /// <summary>
        /// Create a new Request Message with the call's information 
        /// </summary>
        /// <param name="reqCaller">The call's context information </param>
        public DocumentSearchByExtRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        /// <summary>
        /// Cria um novo RequestMessage, com os dados de contexto respectivos
        /// </summary>
        /// <param name="reqInfo">Informação de contexto</param>
        public DocumentSearchByExtRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
        {
            
        }
        
        /// <summary>
        /// The message contract never writes this, so it stays local to the instance.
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
