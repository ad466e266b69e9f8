/*
 * Defines the create-side shape of a single global search result item. The ...Generated class
 * holds string fields describing the item, a nullable creation date and a required Id. A derived
 * class fixes the wire name GlobalSearchResultItemCreate. A last type passes this contract and
 * GlobalSearchResultItemUpdateDataContract as the two type arguments of CUDListDataContract. Every
 * property is a plain store-and-return, so no value is checked, trimmed or derived.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated {
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class GlobalSearchResultItemCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// All descriptive fields are strings with no format applied here, and any of them may be
        /// null.
        /// </summary>
        private string _nieId;
        
        private string _reference;
        
        private string _description;
        
        private string _type;
        
        private string _nieClassName;
        
        private string _state;
        
        /// <summary>
        /// Nullable so that an item without a known date stays null instead of DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _creationDate;
        
        private string _systemId;
        
        private string _userResponsible;
        
        private string _catalogName;
        
        private string _profileDocUniqueName;

        /// <summary>
        /// A non-nullable long; until it is assigned, it reads as 0.
        /// </summary>
        private long _id;

        /// <summary>
        /// Excluded from [Serializable]-driven field serialization and reached only through
        /// ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Element names come from the property names, so NieId, NieClassName and the rest appear
        /// on the wire spelled exactly as here.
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
        /// DataContractSerializer writes the DateTime Kind along with the value: a Utc value ends
        /// in Z, a Local value carries its offset, and an Unspecified value carries neither.
        /// Readers on another machine may therefore see different clock times for the same item.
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
        /// Required: incoming data without Id throws a SerializationException, and an unset Id is
        /// still written, as 0.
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
        /// Keeps elements that this contract does not declare and writes them back on
        /// serialization, so newer members are not lost in a round trip.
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
    /// Name replaces the default name taken from the class name, giving the wire name
    /// GlobalSearchResultItemCreate; changing it breaks matching with existing callers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GlobalSearchResultItemCreate", Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class GlobalSearchResultItemCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated.GlobalSearchResultItemCreateDataContractGenerated {
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch {
    /// <summary>
    /// No Name is set, so the class name is the contract name; the type declares no members of its
    /// own.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class GlobalSearchResultItemCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<GlobalSearchResultItemCreateDataContract, GlobalSearchResultItemUpdateDataContract> {
    }
}

#pragma warning restore 1591
