/*
 * Holds the filter, paging and ordering values for a document search, serialized by the
 * DataContractSerializer. Its subclass SearchDocumentsQueryParametersDataContract is the type the
 * search request carries as QueryParameters. Each property only reads or writes its private field,
 * with no validation. Members marked IsRequired=true must be present as elements on read, but a
 * reference member can still arrive as a nil element and so as null, while optional members that
 * are left out stay null. Elements are written in alphabetical order of member name, after any
 * base contract members, not in the order the fields are declared.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Contract for represent search documents query parameters.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
    [System.SerializableAttribute()]
    public class SearchDocumentsQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// NonSerialized keeps this out of formatters driven by [Serializable]. The data contract
        /// serializer uses it to hold unrecognised elements.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Required by the contract, but only the element's presence is checked on read. An empty
        /// or null string passes through unchanged.
        /// </summary>
        private string _searchString;
        
        private string _ownerCode;
        
        private string _ownerType;
        
        /// <summary>
        /// The four string list filters are all required elements, yet each may still arrive null
        /// or empty. Nothing in this class gives meaning to either case.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.StringListDataRecord _docIds;
        
        /// <summary>
        /// Optional, so it is null whenever the element is absent.
        /// </summary>
        private string _docClassificationUI;
        
        private Fenlalio.CommonLibrary.Collections.StringListDataRecord _userCodes;
        
        private Fenlalio.CommonLibrary.Collections.StringListDataRecord _usersGroupUniqueIDs;
        
        private Fenlalio.CommonLibrary.Collections.StringListDataRecord _businessUnitUniqueIDs;
        
        /// <summary>
        /// Nullable so that a missing start index can be told apart from 0. With IsRequired=false,
        /// a missing element leaves it null. Nothing ties it to EndIdx, so a start of 20 with an
        /// end of 10 is stored as given.
        /// </summary>
        private System.Nullable<long> _startIdx;
        
        /// <summary>
        /// Also nullable and optional, so either bound may be sent without the other.
        /// </summary>
        private System.Nullable<long> _endIdx;
        
        /// <summary>
        /// Nullable&lt;T&gt; requires SearchDocumentsOrderParamDataContract to be a value type.
        /// Null here means no order was sent, which differs from that type's default value.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.SearchDocumentsOrderParamDataContract> _orderParam;
        
        /// <summary>
        /// Holds three states: null when not sent, otherwise true or false, so a reader can tell an
        /// unset flag from an explicit false.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// The search string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SearchString {
            get {
                return this._searchString;
            }
            set {
                this._searchString = value;
            }
        }
        
        /// <summary>
        /// The owner code.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OwnerCode {
            get {
                return this._ownerCode;
            }
            set {
                this._ownerCode = value;
            }
        }
        
        /// <summary>
        /// The owner type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OwnerType {
            get {
                return this._ownerType;
            }
            set {
                this._ownerType = value;
            }
        }
        
        /// <summary>
        /// Document Ids.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord DocIds {
            get {
                return this._docIds;
            }
            set {
                this._docIds = value;
            }
        }
        
        /// <summary>
        /// The document classification UI.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocClassificationUI {
            get {
                return this._docClassificationUI;
            }
            set {
                this._docClassificationUI = value;
            }
        }
        
        /// <summary>
        /// User codes that the documents are assigned to.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord UserCodes {
            get {
                return this._userCodes;
            }
            set {
                this._userCodes = value;
            }
        }
        
        /// <summary>
        /// Users groups of the documents.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord UsersGroupUniqueIDs {
            get {
                return this._usersGroupUniqueIDs;
            }
            set {
                this._usersGroupUniqueIDs = value;
            }
        }
        
        /// <summary>
        /// Bussiness unit unique ids that the documents that will be searched.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord BusinessUnitUniqueIDs {
            get {
                return this._businessUnitUniqueIDs;
            }
            set {
                this._businessUnitUniqueIDs = value;
            }
        }
        
        /// <summary>
        /// Start index of the results.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> StartIdx {
            get {
                return this._startIdx;
            }
            set {
                this._startIdx = value;
            }
        }
        
        /// <summary>
        /// End index of the results.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EndIdx {
            get {
                return this._endIdx;
            }
            set {
                this._endIdx = value;
            }
        }
        
        /// <summary>
        /// The order parameters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.SearchDocumentsOrderParamDataContract> OrderParam {
            get {
                return this._orderParam;
            }
            set {
                this._orderParam = value;
            }
        }
        
        /// <summary>
        /// If to fetch the document with the audit fields.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> GetAuditFields {
            get {
                return this._getAuditFields;
            }
            set {
                this._getAuditFields = value;
            }
        }
        
        /// <summary>
        /// Backs IExtensibleDataObject; replacing it discards any unknown elements captured on
        /// read.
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
