/*
 * Defines the body of the activate request: one EntityIdListDataRecord naming the user profiles to
 * activate, plus the extension data store. The three constructors mirror the base request type and
 * pass the caller or request info straight through without reading it.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [MessageContractAttribute()]
    public class ApplicationUserProfileActivateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        private EntityIdListDataRecord _applicationUserProfilesToActivate;
        
        /// <summary>
        /// Protected, so only derived messages can skip the caller and request info.
        /// </summary>
        protected ApplicationUserProfileActivateRequestMessageGenerated() {
        }
        
        public ApplicationUserProfileActivateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ApplicationUserProfileActivateRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Sole SOAP body member; the setter stores whatever it is given, null included, with no
        /// check.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public EntityIdListDataRecord ApplicationUserProfilesToActivate {
            get {
                return this._applicationUserProfilesToActivate;
            }
            set {
                this._applicationUserProfilesToActivate = value;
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
