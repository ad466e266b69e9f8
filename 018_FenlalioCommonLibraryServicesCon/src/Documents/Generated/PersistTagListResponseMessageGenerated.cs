/*
 * Defines a response message contract with two body parts: a bool TagsPersisted flag and
 * CreatedTags, a single TagDataContract. Both are stored as assigned.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;

    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class PersistTagListResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Non-nullable, so a response whose code never sets it reports false.
        /// </summary>
        private bool _tagsPersisted;

        /// <summary>
        /// May be null regardless of TagsPersisted, because the class does not tie the two
        /// together.
        /// </summary>
        private TagDataContract _createdTags;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool TagsPersisted
        {
            get
            {
                return this._tagsPersisted;
            }
            set
            {
                this._tagsPersisted = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public TagDataContract CreatedTags
        {
            get
            {
                return this._createdTags;
            }
            set
            {
                this._createdTags = value;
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
