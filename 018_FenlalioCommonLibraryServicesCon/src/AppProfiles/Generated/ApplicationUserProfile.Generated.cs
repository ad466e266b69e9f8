/*
 * Holds every field of a user profile as it crosses the service boundary: identity and activation
 * state, descriptive strings, the owner list, page configurations and several menu item lists.
 * Each property is a plain field accessor with no checks, so the only rules are the DataMember
 * flags. Id, ActivationState, Owners, Mode and MainApplicationProfileName must be present on read,
 * and the rest may be absent. DataContractSerializer writes the members in ordinal name order, not
 * declaration order, after any base contract members: ActivationState, CompanyCode, Description,
 * ExcludedMenuItems, Id, IncludedMenuItems, IsDefaultProfile, MainApplicationProfileName, Mode,
 * Owners, PageConfigurations, QuickAccessAreasIds, QuickAccessLinks, TopMenuItems.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/AppProfiles")]
    [SerializableAttribute()]
    public class ApplicationUserProfileDataContractGenerated : EntityDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// NonSerialized keeps the unknown-element store out of binary serialization, since the
        /// class is also marked Serializable; only the DataContractSerializer path round-trips it.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        private string _description;
        
        private string _mainApplicationProfileName;
        
        private ProfileModeDataContract _mode;
        
        private string _companyCode;
        
        /// <summary>
        /// Nullable, so an absent IsDefaultProfile stays null instead of reading as false.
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
        /// A value type, so an unset Id is 0 and is still written, because EmitDefaultValue is left
        /// at its default of true.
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
        /// Required: a payload without a MainApplicationProfileName element fails to deserialize,
        /// yet an element marked nil is accepted and leaves the string null.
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
        /// Required only means the Owners element must appear. A nil element passes and the
        /// property stays null, so code reading it must handle null.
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
        
        /// <summary>
        /// When an optional element such as this one is missing, the setter never runs and the
        /// property keeps its null default.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public PageConfigurationCUDListDataContract PageConfigurations {
            get {
                return this._pageConfigurations;
            }
            set {
                this._pageConfigurations = value;
            }
        }
        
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
        /// DataContractSerializer fills this with elements the contract does not define and writes
        /// them back on send, so extra fields from newer senders survive a pass through this type.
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
