namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;


    [MessageContract]
	public partial class DocumentsAvailableRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject 
	{
  
        /// <summary>
        /// Excluded from binary serialization, and not a body member of this message.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        #region Request Properties
        
        /// <summary>
        /// The ids to check. A null or empty list is passed through untouched, and duplicates are
        /// not removed here.
        /// </summary>
        private CustomListDataContract<long> _documentIds;

        /// <summary>
        /// The element name DocumentIds is fixed by the property name. Renaming it breaks existing
        /// callers.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> DocumentIds
        {
            get
            {
                return _documentIds;
            }
            set
            {
                _documentIds = value;
            }
        }

        /// <summary>
        /// Only for deserialization
        /// </summary>
        protected DocumentsAvailableRequestMessageGenerated()
        {
        }
        /// <summary>
        /// Create a new Request Message with the call's information 
        /// </summary>
        /// <param name="reqCaller">The call's context information </param>
        public DocumentsAvailableRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        /// <summary>
        /// Cria um novo RequestMessage, com os dados de contexto respectivos
        /// </summary>
        /// <param name="reqInfo">Informação de contexto</param>
        public DocumentsAvailableRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
        {
            
        }
        
        /// <summary>
        /// Not part of the message body written by the message contract.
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
