/*
 * Describes a menu element as read back. It has the referenced menu item id, its order, its
 * visibility, its Id, an optional parent element id and an optional ChildElements list. Children
 * are typed through MenuConfigurationElementCUDListDataContract, whose members are the element
 * create and update contracts rather than this read type. The subclass
 * MenuConfigurationElementDataContract adds only a contract name. Data members are serialized
 * alphabetically after the EntityDataContract base members.
 */
#pragma warning disable 1591
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Classe MenuConfigurationElementDataContractGenerated.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/AppProfiles")]
    [System.SerializableAttribute()]
    public class MenuConfigurationElementDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Filled by the DataContractSerializer with unrecognised elements and emitted again on
        /// write. It is skipped by [Serializable] field serialization.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private long _menuItemId;
        
        /// <summary>
        /// Optional: stays null when the incoming message has no child list.
        /// </summary>
        private MenuConfigurationElementCUDListDataContract _childElements;
        
        private int _order;
        
        private bool _isVisible;
        
        private long _id;
        
        /// <summary>
        /// Nullable long. It is null whenever the optional element is absent.
        /// </summary>
        private System.Nullable<long> _parentElementId;
        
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
        
        /// <summary>
        /// Required int. 0 is sent when nothing was set, because default values are emitted.
        /// </summary>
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
