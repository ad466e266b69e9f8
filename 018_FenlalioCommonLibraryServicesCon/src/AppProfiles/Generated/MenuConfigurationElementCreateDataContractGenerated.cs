/*
 * Describes one menu element for creation. It has a menu item reference, a position, a visibility
 * flag, its own Id, an optional parent element id and an optional ChildElements list. That list is
 * a MenuConfigurationElementCUDListDataContract, whose create and update types derive from this
 * contract and its update counterpart, so a whole tree of elements can travel nested in one
 * message. Members are written alphabetically after the EntityDataContract members: ChildElements,
 * Id, IsVisible, MenuItemId, Order, ParentElementId.
 */
#pragma warning disable 1591
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Classe MenuConfigurationElementCreateDataContractGenerated.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/AppProfiles")]
    [System.SerializableAttribute()]
    public class MenuConfigurationElementCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private long _menuItemId;
        
        /// <summary>
        /// Null when no child list was sent, because the member is optional.
        /// </summary>
        private MenuConfigurationElementCUDListDataContract _childElements;
        
        private int _order;
        
        private bool _isVisible;
        
        private long _id;
        
        /// <summary>
        /// Nullable, so it can be null as well as any long value. Null is the value when the
        /// element is missing.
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
        /// Required. The default 0 is still written, so an unset Order cannot be told apart from an
        /// explicit 0.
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
            // A missing IsVisible element fails deserialization; it does not default to false.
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
