/*
 * Carries one page configuration element parameter across a data-contract service boundary as
 * plain get/set properties with no logic of their own. DataContractSerializer reads and writes
 * only the properties marked as data members, so each private backing field is reached solely
 * through its property. Members without an explicit Order go on the wire in alphabetical order, so
 * Value follows Type and Id follows DynamicItemParameterId, whatever order they are declared in.
 * Unknown elements from a newer sender are kept in ExtensionData and written back out when the
 * object is serialized again.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System;
    using System.Runtime.Serialization;


    /// <summary>
    /// Contains information about a PageConfigurationElementParameter entity
    /// </summary>
    [Serializable()]
    [DataContract(Namespace="http://www.platform.example/commonlibrary/AppProfiles")]
    public class PageConfigurationElementParameterDataContractGenerated: Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Excluded from [Serializable] field-based serialization, so extension data survives
        /// DataContractSerializer round trips but not binary ones.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private long DynamicItemParameterIdField;
        
        private PageConfigurationElementParameterTypeDataContract TypeField;
        
        private string ValueField;
        
        private long IdField;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationStateField;
        
        private System.Nullable<long> PageConfigurationElementParametersIdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Being a long, an unset value is sent as 0; IsRequired only checks that the element is
        /// present on input, not that it is non-zero.
        /// </summary>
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
        /// Optional: an incoming message may omit this element and the property stays null, whereas
        /// omitting any of the required members above makes deserialization fail with a
        /// SerializationException.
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
    }
}
