/*
 * Carries the fields a client sends to create a user profile: member for member the same set,
 * flags and types as the full user profile contract, including the required Id and
 * ActivationState. Properties are bare field accessors, so nothing here validates, defaults or
 * links the menu item lists; the IsRequired flags are the only rules, and the serializer checks
 * them on read. Both classes derive directly from EntityDataContract and share nothing else, so a
 * change to one does not reach the other.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/AppProfiles")]
    [SerializableAttribute()]
    public class ApplicationUserProfileCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Not serialized by binary formatters; holds unknown XML elements across a
        /// DataContractSerializer read and write.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Optional free text; when the element is absent on read, the field stays null.
        /// </summary>
        private string _description;
        
        private string _mainApplicationProfileName;
        
        private ProfileModeDataContract _mode;
        
        private string _companyCode;
        
        /// <summary>
        /// Three states: null when the element is absent, true or false when sent.
        /// </summary>
        private System.Nullable<bool> _isDefaultProfile;
        
        private ApplicationProfileOwnerCUDListDataContract _owners;
        
        private PageConfigurationCUDListDataContract _pageConfigurations;
        
        private AggregationListDataContract _quickAccessAreasIds;
        
        private MenuItemCUDListDataContract _topMenuItems;
        
        private MenuItemCUDListDataContract _excludedMenuItems;
        
        private MenuItemCUDListDataContract _includedMenuItems;
        
        private MenuItemCUDListDataContract _quickAccessLinks;
        
        /// <summary>
        /// Required even on create, so a client must send an Id element; with no value set, the
        /// long default 0 goes out.
        /// </summary>
        private long _id;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _activationState;
        
        [DataMemberAttribute(IsRequired=false)]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        /// <summary>
        /// A missing element throws a SerializationException on read; an empty string passes, as
        /// nothing here checks content.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public string MainApplicationProfileName {
            get {
                return this._mainApplicationProfileName;
            }
            set {
                this._mainApplicationProfileName = value;
            }
        }
        
        /// <summary>
        /// Required; a nil Mode element is still accepted and leaves the property null.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public ProfileModeDataContract Mode {
            get {
                return this._mode;
            }
            set {
                this._mode = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> IsDefaultProfile {
            get {
                return this._isDefaultProfile;
            }
            set {
                this._isDefaultProfile = value;
            }
        }
        
        /// <summary>
        /// Presence of the Owners element is enforced, not its contents; a nil or empty list
        /// deserializes without error.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public ApplicationProfileOwnerCUDListDataContract Owners {
            get {
                return this._owners;
            }
            set {
                this._owners = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public PageConfigurationCUDListDataContract PageConfigurations {
            get {
                return this._pageConfigurations;
            }
            set {
                this._pageConfigurations = value;
            }
        }
        
        /// <summary>
        /// Optional; if the element is missing, the setter never runs and the property stays null.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public AggregationListDataContract QuickAccessAreasIds {
            get {
                return this._quickAccessAreasIds;
            }
            set {
                this._quickAccessAreasIds = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public MenuItemCUDListDataContract TopMenuItems {
            get {
                return this._topMenuItems;
            }
            set {
                this._topMenuItems = value;
            }
        }
        
        /// <summary>
        /// Excluded and included menu items are separate lists, and nothing here stops the same
        /// item appearing in both.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public MenuItemCUDListDataContract ExcludedMenuItems {
            get {
                return this._excludedMenuItems;
            }
            set {
                this._excludedMenuItems = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public MenuItemCUDListDataContract IncludedMenuItems {
            get {
                return this._includedMenuItems;
            }
            set {
                this._includedMenuItems = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public MenuItemCUDListDataContract QuickAccessLinks {
            get {
                return this._quickAccessLinks;
            }
            set {
                this._quickAccessLinks = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Required: a create payload lacking ActivationState fails to deserialize.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationState {
            get {
                return this._activationState;
            }
            set {
                this._activationState = value;
            }
        }
        
        /// <summary>
        /// Extension data lets elements unknown to this contract survive being read and sent again.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
