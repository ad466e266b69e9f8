/*
 * Defines the body of the edit mode GetAll request: one optional GetAuditFields flag and the
 * extension data store. Construction goes through the caller or request info overloads, which
 * forward to RequestMessageDataContract untouched.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [MessageContractAttribute()]
    public class ApplicationUserProfileEditModeGetAllRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Three states: null when the caller leaves it unset, otherwise true or false.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// Protected, so outside code cannot issue the request without caller or request info.
        /// </summary>
        protected ApplicationUserProfileEditModeGetAllRequestMessageGenerated() {
        }
        
        public ApplicationUserProfileEditModeGetAllRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ApplicationUserProfileEditModeGetAllRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Placed in the SOAP body; no default is applied, so an unset flag stays null.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields {
            get {
                return this._getAuditFields;
            }
            set {
                this._getAuditFields = value;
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
