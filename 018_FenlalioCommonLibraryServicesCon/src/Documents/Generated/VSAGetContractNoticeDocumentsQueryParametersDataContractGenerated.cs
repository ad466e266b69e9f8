/*
 * Generated parameter contract for the contract-notice documents query, carried in the Documents
 * XML namespace. It holds one required identifier and two optional long bounds named StartIdx and
 * EndIdx. VSAGetContractNoticeDocumentsQueryParametersDataContract derives from it, and the
 * request message carries that subclass as its QueryParameters body member.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Documents")]
    public class VSAGetContractNoticeDocumentsQueryParametersDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// IsRequired checks only that the element is present. A nil element still deserializes,
        /// leaving this field null.
        /// </summary>
        private string _contractNoticeUniqueIdentifier;
        
        /// <summary>
        /// StartIdx and EndIdx are independent nullables, so either can be omitted or null without
        /// the other. The type relates them in no way.
        /// </summary>
        private System.Nullable<long> _startIdx;
        
        private System.Nullable<long> _endIdx;
        
        /// <summary>
        /// Excluded from [Serializable] formatters. It keeps unmatched elements read by the
        /// DataContractSerializer.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// A payload lacking ContractNoticeUniqueIdentifier fails deserialization with a
        /// SerializationException, while an empty string is accepted as a value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ContractNoticeUniqueIdentifier
        {
            get
            {
                return this._contractNoticeUniqueIdentifier;
            }
            set
            {
                this._contractNoticeUniqueIdentifier = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> StartIdx
        {
            get
            {
                return this._startIdx;
            }
            set
            {
                this._startIdx = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EndIdx
        {
            get
            {
                return this._endIdx;
            }
            set
            {
                this._endIdx = value;
            }
        }
        
        /// <summary>
        /// Supports IExtensibleDataObject round-tripping of elements this version of the contract
        /// does not declare.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
}
