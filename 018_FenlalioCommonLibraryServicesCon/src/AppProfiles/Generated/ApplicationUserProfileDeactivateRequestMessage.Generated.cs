/*
 * Defines the body of the deactivate request: an EntityIdListDataRecord of user profiles to
 * deactivate and the extension data store. Construction goes through the caller or request info
 * overloads, each passing its argument unchanged to RequestMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [MessageContractAttribute()]
    public class ApplicationUserProfileDeactivateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// NonSerialized matters only to binary formatters; IExtensibleDataObject here just demands
        /// the ExtensionData property.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        private EntityIdListDataRecord _applicationUserProfilesToDeactivate;
        
        /// <summary>
        /// Hidden from outside code, so a deactivate request cannot be built without caller info.
        /// </summary>
        protected ApplicationUserProfileDeactivateRequestMessageGenerated() {
        }
        
        public ApplicationUserProfileDeactivateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ApplicationUserProfileDeactivateRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Lone SOAP body member; the property stores any value given, null included, without
        /// checks.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public EntityIdListDataRecord ApplicationUserProfilesToDeactivate {
            get {
                return this._applicationUserProfilesToDeactivate;
            }
            set {
                this._applicationUserProfilesToDeactivate = value;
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
