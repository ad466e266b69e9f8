/*
 * Response to a persist call: a success flag and an application user profile id, both message body
 * parts added on top of whatever ResponseMessageDataContract carries.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents a response message for the Persist of the ApplicationUserProfile entity and its child entities.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class PersistApplicationUserProfileResponseMessageGenerated: Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Not a body member, so it is not written into the response.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Success defaults to false and ApplicationUserProfileId to 0 until they are set, so a
        /// response that is built but never filled in reads as a failure with id 0.
        /// </summary>
        private bool SuccessField;
        
        private long ApplicationUserProfileIdField;
        
        /// <summary>
        /// Gets or sets an extensible data object for the entity
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long ApplicationUserProfileId {
            get {
                return this.ApplicationUserProfileIdField;
            }
            set {
                this.ApplicationUserProfileIdField = value;
            }
        }
    }
}
