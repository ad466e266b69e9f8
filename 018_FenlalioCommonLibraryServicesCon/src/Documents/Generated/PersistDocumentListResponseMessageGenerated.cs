/*
 * Defines a response message contract with two body parts: a bool DocumentsPersisted and
 * CreatedDocuments, a single DocumentDataContract. Both are plain stored values with no link
 * enforced between them.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;

    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class PersistDocumentListResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Non-nullable, so a response built without setting it reports false.
        /// </summary>
        private bool _documentsPersisted;

        /// <summary>
        /// The same type as the request's DocumentsToCreate. It may be null, and nothing here
        /// requires it to be set when DocumentsPersisted is true.
        /// </summary>
        private DocumentDataContract _createdDocuments;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool DocumentsPersisted
        {
            get
            {
                return this._documentsPersisted;
            }
            set
            {
                this._documentsPersisted = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public DocumentDataContract CreatedDocuments
        {
            get
            {
                return this._createdDocuments;
            }
            set
            {
                this._createdDocuments = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
    }
}
