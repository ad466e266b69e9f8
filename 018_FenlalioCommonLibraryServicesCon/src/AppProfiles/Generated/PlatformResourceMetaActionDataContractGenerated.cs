/*
 * Carries a platform resource meta action as a required resource name and a required id through
 * plain get/set data members. Unrecognized elements from a sender are held in ExtensionData and
 * written back when the object is serialized again.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System;
    using System.Runtime.Serialization;


    /// <summary>
    /// Contains information about a PlatformResourceMetaAction entity
    /// </summary>
    [Serializable()]
    [DataContract(Namespace="http://www.platform.example/commonlibrary/AppProfiles")]
    public class PlatformResourceMetaActionDataContractGenerated: Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Excluded from [Serializable] field-based serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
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
        
        /// <summary>
        /// Id is required, so input without it fails; 0 is still a legal value.
        /// </summary>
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
