/*
 * Request to persist an application user profile: the profile contract and two free-text strings
 * travel as message body parts. Caller context is handed to RequestMessageDataContract through the
 * IRequestCaller or RequestMessageInfo constructors. The parameterless constructor is protected,
 * so outside code must use one of the other two, and PersistApplicationUserProfileRequestMessage
 * mirrors all three.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents a request message for the Persist of the ApplicationUserProfile entity and its child entities.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class PersistApplicationUserProfileRequestMessageGenerated: Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// ExtensionData has no body or header attribute, so it never appears in the message.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ApplicationUserProfileDataContract ApplicationUserProfileField;
        
        /// <summary>
        /// Both strings are plain pass-through values; nothing here checks for null or empty text.
        /// </summary>
        private string EventDescriptionField;
        
        private string DocumentIdentifierField;

        protected PersistApplicationUserProfileRequestMessageGenerated() {
        }
        
        public PersistApplicationUserProfileRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public PersistApplicationUserProfileRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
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
        public ApplicationUserProfileDataContract ApplicationUserProfile {
            get {
                return this.ApplicationUserProfileField;
            }
            set {
                this.ApplicationUserProfileField = value;
            }
        }
        
        /// <summary>
        /// Body parts without an Order are laid out alphabetically, so the body holds
        /// ApplicationUserProfile, then DocumentIdentifier, then EventDescription.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string EventDescription {
            get {
                return this.EventDescriptionField;
            }
            set {
                this.EventDescriptionField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentIdentifier {
            get {
                return this.DocumentIdentifierField;
            }
            set {
                this.DocumentIdentifierField = value;
            }
        }
    }
}
