/*
 * Describes one row of a content item search reply: Id, Name, Description, Code and CreationDate,
 * each IsRequired. Rows travel inside the CustomListDataContract held by
 * ContentItemSearchResponseMessageGenerated.QueryResult. Unlike the full content item contract,
 * this type has no HTMLCode or DefaultLanguage member. ExtensionData, via IExtensibleDataObject,
 * keeps incoming elements the contract does not define.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    /// <summary>
    /// Carries information about a ContentItem Saved search.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [System.SerializableAttribute()]
    public class ContentItemSearchQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// NonSerialized drops extension data from binary copies; the data contract serializer
        /// keeps it through the ExtensionData property.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Id leads the field list, but wire order within this class follows the
        /// DataContractSerializer's ordinal name sort: Code, CreationDate, Description, Id, Name.
        /// </summary>
        private long _idField;
        
        private string _nameField;
        
        private string _descriptionField;
        
        private string _codeField;
        
        /// <summary>
        /// CreationDate is a non-nullable DateTime, so it always has a value, DateTime.MinValue if
        /// never set. The search parameters use a nullable CreateDate instead.
        /// </summary>
        private System.DateTime _creationDateField;
        
        
        /// <summary>
        /// Id
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._idField;
            }
            set {
                this._idField = value;
            }
        }
        
        /// <summary>
        /// Name
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this._nameField;
            }
            set {
                this._nameField = value;
            }
        }
        
        /// <summary>
        /// Description
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Description {
            get {
                return this._descriptionField;
            }
            set {
                this._descriptionField = value;
            }
        }
        
        /// <summary>
        /// Code
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Code {
            get {
                return this._codeField;
            }
            set {
                this._codeField = value;
            }
        }
        
        /// <summary>
        /// Creation Date
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime CreationDate {
            get {
                return this._creationDateField;
            }
            set {
                this._creationDateField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ExtensionData.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
#pragma warning restore 1591
