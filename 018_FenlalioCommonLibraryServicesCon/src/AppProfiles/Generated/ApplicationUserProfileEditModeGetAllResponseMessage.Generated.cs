/*
 * Defines the body of the edit mode GetAll response: a QueryResult list of
 * ApplicationUserProfileEditModeDataContract items plus the extension data store.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [MessageContractAttribute()]
    public class ApplicationUserProfileEditModeGetAllResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Holds the edit mode items as the derived contract type, so each item serializes under
        /// the name ApplicationUserProfileEditMode.
        /// </summary>
        private CustomListDataContract<ApplicationUserProfileEditModeDataContract> _queryResult;
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<ApplicationUserProfileEditModeDataContract> QueryResult {
            get {
                return this._queryResult;
            }
            set {
                this._queryResult = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject as a bare get and set over the NonSerialized field.
        /// </summary>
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
