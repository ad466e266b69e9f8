/*
 * Describes a menu element sent for update. It has the same six members as the create element
 * contract plus a required VersionNumber. It is the update type of
 * MenuConfigurationElementCUDListDataContract through its subclass. Because ChildElements is again
 * that CUD list, an updated element can carry nested children that are new (create contracts) or
 * changed (update contracts). Data members are written after the EntityDataContract members in
 * alphabetical order: ChildElements, Id, IsVisible, MenuItemId, Order, ParentElementId,
 * VersionNumber.
 */
#pragma warning disable 1591
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Classe MenuConfigurationElementUpdateDataContractGenerated.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/AppProfiles")]
    [System.SerializableAttribute()]
    public class MenuConfigurationElementUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private long _menuItemId;
        
        /// <summary>
        /// Optional nested list of child create and update contracts. Null when not sent.
        /// </summary>
        private MenuConfigurationElementCUDListDataContract _childElements;
        
        private int _order;
        
        private bool _isVisible;
        
        private long _id;
        
        private System.Nullable<long> _parentElementId;
        
        /// <summary>
        /// Extra member over the create element contract, carried with every update.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// Required: a message missing MenuItemId fails to deserialize.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long MenuItemId {
            get {
                return this._menuItemId;
            }
            set {
                this._menuItemId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public MenuConfigurationElementCUDListDataContract ChildElements {
            get {
                return this._childElements;
            }
            set {
                this._childElements = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Order {
            get {
                return this._order;
            }
            set {
                this._order = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsVisible {
            get {
                return this._isVisible;
            }
            set {
                this._isVisible = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> ParentElementId {
            get {
                return this._parentElementId;
            }
            set {
                this._parentElementId = value;
            }
        }
        
        /// <summary>
        /// Required int. If never set it travels as 0, because default values are emitted and it is
        /// not omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }
        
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
