/*
 * Holds the filters and paging for a content item search, sent as QueryParameters inside the
 * search request message. Every member is optional: Name, Description, Code and CreateDate are
 * filter values, StartIdx and EndIdx ask for a window of records, and OrderParam picks the
 * ordering. Because these members are reference or nullable types, each can be left null rather
 * than given a default. A caller that sets nothing therefore sends every member as null. The class
 * derives from MVCManSearchQueryParametersDataContractBase and adds ExtensionData through
 * IExtensibleDataObject, so unknown elements survive a round trip.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    /// <summary>
    /// Carries information about the ContentItem query request.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [System.SerializableAttribute()]
    public class ContentItemSearchQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.MVCManSearchQueryParametersDataContractBase, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// NonSerialized keeps extension data out of binary serialization, which the [Serializable]
        /// attribute would otherwise apply to every instance field.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _nameField;
        
        private string _descriptionField;
        
        private string _codeField;
        
        /// <summary>
        /// Being nullable, CreateDate can be left unset. A plain DateTime would always carry a
        /// value, DateTime.MinValue by default.
        /// </summary>
        private System.Nullable<System.DateTime> _createDateField;
        
        /// <summary>
        /// StartIdx and EndIdx are independent nullable longs with no range checks in this class. A
        /// pair such as StartIdx 0 and EndIdx 49 is carried exactly as set, and either end may be
        /// null on its own.
        /// </summary>
        private System.Nullable<long> _startIdxField;
        
        private System.Nullable<long> _endIdxField;
        
        /// <summary>
        /// Nullable&lt;T&gt; requires a value type, so ContentItemSearchOrderParamDataContract is
        /// an enum or struct. Null means no order parameter was given.
        /// </summary>
        private System.Nullable<ContentItemSearchOrderParamDataContract> _orderParamField;
        
        
        /// <summary>
        /// Name
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Name {
            get {
                return this._nameField;
            }
            set {
                this._nameField = value;
            }
        }
        
        /// <summary>
        /// Description.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> CreateDate {
            get {
                return this._createDateField;
            }
            set {
                this._createDateField = value;
            }
        }
        
        /// <summary>
        /// Defines the start index of the record in the RDBMS to paginate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> StartIdx {
            get {
                return this._startIdxField;
            }
            set {
                this._startIdxField = value;
            }
        }
        
        /// <summary>
        /// Defines the End index of the record in the RDBMS to paginate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EndIdx {
            get {
                return this._endIdxField;
            }
            set {
                this._endIdxField = value;
            }
        }
        
        /// <summary>
        /// Order By Param
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<ContentItemSearchOrderParamDataContract> OrderParam {
            get {
                return this._orderParamField;
            }
            set {
                this._orderParamField = value;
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
