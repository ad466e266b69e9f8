/*
 * Carries the update form of a page configuration element: an order number, two long ids, its own
 * Id, an activation state, an optional parent id and a version number. Every member is a plain
 * get/set property that DataContractSerializer reads and writes through its DataMember attribute.
 * All members except PageConfigurationElementsId must be present on input, and unknown elements
 * are kept in ExtensionData so they can be written out again.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Contains information about a PageConfigurationElement entity
    /// </summary>
    [Serializable()]
    [DataContract(Namespace="http://www.platform.example/commonlibrary/AppProfiles")]
    public class PageConfigurationElementUpdateDataContractGenerated: Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Excluded from [Serializable] field-based serialization, so extension data survives only
        /// DataContractSerializer round trips.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// No range check is applied; any int, including negatives or duplicates across elements,
        /// passes through unchanged.
        /// </summary>
        private int OrderField;
        
        private long DynamicPageAreaIdField;
        
        private long DynamicItemIdField;
        
        private long IdField;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationStateField;
        
        /// <summary>
        /// Optional: when this element is omitted on input, the property stays null instead of
        /// failing deserialization.
        /// </summary>
        private System.Nullable<long> PageConfigurationElementsIdField;
        
        private int VersionNumberField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// This property's name is unrelated to DataMemberAttribute.Order, which is left unset
        /// here. The wire order is therefore alphabetical: ActivationState is written first and
        /// VersionNumber last.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Order {
            get {
                return this.OrderField;
            }
            set {
                this.OrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long DynamicPageAreaId {
            get {
                return this.DynamicPageAreaIdField;
            }
            set {
                this.DynamicPageAreaIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long DynamicItemId {
            get {
                return this.DynamicItemIdField;
            }
            set {
                this.DynamicItemIdField = value;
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
        public System.Nullable<long> PageConfigurationElementsId {
            get {
                return this.PageConfigurationElementsIdField;
            }
            set {
                this.PageConfigurationElementsIdField = value;
            }
        }
        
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
