/*
 * Defines the plain global search result item contract. The ...Generated class holds the item's
 * descriptive strings, a nullable creation date and a required Id. The derived class only sets the
 * wire name GlobalSearchResultItem. Nothing relates the fields to each other, since each property
 * simply reads or writes its own field.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated {
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class GlobalSearchResultItemDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// None of these strings is required; any element left out of incoming data leaves its
        /// field null.
        /// </summary>
        private string _nieId;
        
        private string _reference;
        
        private string _description;
        
        private string _type;
        
        private string _nieClassName;
        
        private string _state;
        
        /// <summary>
        /// Null means no date was supplied, which is distinct from any real date.
        /// </summary>
        private System.Nullable<System.DateTime> _creationDate;
        
        private string _systemId;
        
        private string _userResponsible;
        
        private string _catalogName;
        
        private string _profileDocUniqueName;

        /// <summary>
        /// A value type, so it is never null and defaults to 0.
        /// </summary>
        private long _id;

        /// <summary>
        /// Not written by [Serializable]-driven serialization; ExtensionData is its only accessor.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Without an Order, members serialize alphabetically after the base class members, so a
        /// renamed property moves on the wire as well as changing its name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string NieId {
            get {
                return this._nieId;
            }
            set {
                this._nieId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Reference {
            get {
                return this._reference;
            }
            set {
                this._reference = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string NieClassName {
            get {
                return this._nieClassName;
            }
            set {
                this._nieClassName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string State {
            get {
                return this._state;
            }
            set {
                this._state = value;
            }
        }
        
        /// <summary>
        /// The DateTime Kind is serialized with the value: Utc as a trailing Z, Local with an
        /// offset, and Unspecified with neither. Mixing kinds across items can shift displayed
        /// times.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> CreationDate {
            get {
                return this._creationDate;
            }
            set {
                this._creationDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SystemId {
            get {
                return this._systemId;
            }
            set {
                this._systemId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserResponsible {
            get {
                return this._userResponsible;
            }
            set {
                this._userResponsible = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CatalogName {
            get {
                return this._catalogName;
            }
            set {
                this._catalogName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProfileDocUniqueName {
            get {
                return this._profileDocUniqueName;
            }
            set {
                this._profileDocUniqueName = value;
            }
        }

        /// <summary>
        /// Required: deserialization fails when Id is absent, and an unassigned Id is sent as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Stores unrecognised incoming elements and re-emits them on serialization, preserving
        /// members this contract does not declare.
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

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch {
    /// <summary>
    /// The wire name is GlobalSearchResultItem, in the same namespace as the create and update item
    /// forms.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GlobalSearchResultItem", Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class GlobalSearchResultItemDataContract : Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated.GlobalSearchResultItemDataContractGenerated {
    }
}

#pragma warning restore 1591
