/*
 * Carries the update form of a page configuration element parameter: the same members as the plain
 * parameter contract plus a required VersionNumber. All members are simple get/set properties
 * handled by DataContractSerializer through their DataMember attributes. On input the serializer
 * checks that every required element is present, and it keeps unrecognized elements in
 * ExtensionData so they can be sent on again.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Contains information about a PageConfigurationElementParameter entity
    /// </summary>
    [Serializable()]
    [DataContract(Namespace="http://www.platform.example/commonlibrary/AppProfiles")]
    public class PageConfigurationElementParameterUpdateDataContractGenerated: Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Excluded from [Serializable] field-based serialization, so extension data is kept only
        /// through DataContractSerializer round trips.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private long DynamicItemParameterIdField;
        
        private PageConfigurationElementParameterTypeDataContract TypeField;
        
        private string ValueField;
        
        private long IdField;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationStateField;
        
        private System.Nullable<long> PageConfigurationElementParametersIdField;
        
        /// <summary>
        /// VersionNumber is the only member missing from
        /// PageConfigurationElementParameterDataContractGenerated; as an int, an unset value goes
        /// out as 0.
        /// </summary>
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
        public long DynamicItemParameterId {
            get {
                return this.DynamicItemParameterIdField;
            }
            set {
                this.DynamicItemParameterIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PageConfigurationElementParameterTypeDataContract Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
        
        /// <summary>
        /// Required only means the element must appear: a null string is still accepted when it is
        /// sent as a nil element, so readers cannot rely on Value being non-null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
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
        
        /// <summary>
        /// The one optional member: if it is absent on input, it is left null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> PageConfigurationElementParametersId {
            get {
                return this.PageConfigurationElementParametersIdField;
            }
            set {
                this.PageConfigurationElementParametersIdField = value;
            }
        }
        
        /// <summary>
        /// With no Order set, members are written alphabetically, so VersionNumber comes right
        /// after Value at the end of the element list.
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
