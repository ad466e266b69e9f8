/*
 * Defines the delete response body: a single bool flag, IsToResetMyApplicationProfile, plus the
 * extension data store.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [MessageContractAttribute()]
    public class ApplicationUserProfileDeleteResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// A plain bool, so a response that never sets it reports false.
        /// </summary>
        private bool _isToResetMyApplicationProfile;
        
        /// <summary>
        /// Sent in the SOAP body under its property name; being non-nullable, the element always
        /// carries true or false.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public bool IsToResetMyApplicationProfile {
            get {
                return this._isToResetMyApplicationProfile;
            }
            set {
                this._isToResetMyApplicationProfile = value;
            }
        }
        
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
