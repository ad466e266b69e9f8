/*
 * Defines the body of the delete request: a CustomListDataContract of long ids naming the user
 * profiles to delete, plus extension data. Constructors hand the caller or request info to the
 * base unchanged.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [MessageContractAttribute()]
    public class ApplicationUserProfileDeleteRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Plain long ids; nothing here removes duplicates or rejects ids of 0 or below.
        /// </summary>
        private CustomListDataContract<long> _lifOfApplicationProfilesIdsToDelete;
        
        /// <summary>
        /// Protected, so public code must provide caller or request info.
        /// </summary>
        protected ApplicationUserProfileDeleteRequestMessageGenerated() {
        }
        
        public ApplicationUserProfileDeleteRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ApplicationUserProfileDeleteRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// The body member's wire name follows this property name as written, so renaming it
        /// changes the message contract.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<long> LifOfApplicationProfilesIdsToDelete {
            get {
                return this._lifOfApplicationProfilesIdsToDelete;
            }
            set {
                this._lifOfApplicationProfilesIdsToDelete = value;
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
