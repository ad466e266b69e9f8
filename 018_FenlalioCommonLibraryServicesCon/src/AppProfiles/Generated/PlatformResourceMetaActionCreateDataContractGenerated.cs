/*
 * Carries the data for creating a platform resource meta action: a required resource name and a
 * required id, both plain get/set data members. Its members match
 * PlatformResourceMetaActionDataContractGenerated exactly; the two differ only in type and default
 * contract name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Contains information about a PlatformResourceMetaAction entity
    /// </summary>
    [Serializable()]
    [DataContract(Namespace="http://www.platform.example/commonlibrary/AppProfiles")]
    public class PlatformResourceMetaActionCreateDataContractGenerated: Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Excluded from [Serializable] field-based serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Required checks presence only, so a nil ResourceName is still accepted.
        /// </summary>
        private string ResourceNameField;
        
        private long IdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResourceName {
            get {
                return this.ResourceNameField;
            }
            set {
                this.ResourceNameField = value;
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
    }
}
