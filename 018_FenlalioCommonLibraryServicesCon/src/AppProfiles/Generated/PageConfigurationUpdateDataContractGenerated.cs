/*
 * Carries an update of a page configuration: name, optional description, page id, an optional
 * nested list contract for its elements, id, activation state, an optional owner id and a version
 * number. Each member is a plain get/set data member with no logic. DataContractSerializer
 * enforces only the presence of required elements on input, so values such as empty names or zero
 * ids pass through. Unknown elements are kept in ExtensionData for re-serialization.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Contains information about a PageConfiguration entity
    /// </summary>
    [Serializable()]
    [DataContract(Namespace="http://www.platform.example/commonlibrary/AppProfiles")]
    public class PageConfigurationUpdateDataContractGenerated: Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Excluded from [Serializable] field-based serialization, so extension data is kept only
        /// through DataContractSerializer.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string NameField;
        
        private string DescriptionField;
        
        private long DynamicPageIdField;
        
        private PageConfigurationElementCUDListDataContract ElementsField;
        
        private long IdField;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationStateField;
        
        /// <summary>
        /// Optional like Description and Elements; when it is omitted on input, it stays null.
        /// </summary>
        private System.Nullable<long> ApplicationUserProfilePageConfigurationsIdField;
        
        private int VersionNumberField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        /// <summary>
        /// Description may be left out of an incoming message and then stays null, whereas a
        /// missing Name makes deserialization fail.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long DynamicPageId {
            get {
                return this.DynamicPageIdField;
            }
            set {
                this.DynamicPageIdField = value;
            }
        }
        
        /// <summary>
        /// Elements is optional, so an update without element changes can leave it out entirely and
        /// the property reads null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public PageConfigurationElementCUDListDataContract Elements {
            get {
                return this.ElementsField;
            }
            set {
                this.ElementsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationState {
            get {
                return this.ActivationStateField;
            }
            set {
                this.ActivationStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> ApplicationUserProfilePageConfigurationsId {
            get {
                return this.ApplicationUserProfilePageConfigurationsIdField;
            }
            set {
                this.ApplicationUserProfilePageConfigurationsIdField = value;
            }
        }
        
        /// <summary>
        /// Wire order is alphabetical: ActivationState and
        /// ApplicationUserProfilePageConfigurationsId are written first, and VersionNumber is
        /// written last.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this.VersionNumberField;
            }
            set {
                this.VersionNumberField = value;
            }
        }
    }
}
