/*
 * Defines the body of the profile search response: a single QueryResult list of result-set
 * contracts, plus the ExtensionData store that IExtensibleDataObject requires. Both properties
 * only read and write their backing fields, so a null list passes through as null.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [MessageContractAttribute()]
    public class ApplicationProfileSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        private CustomListDataContract<ApplicationProfileSearchQueryResultSetDataContract> _queryResult;
        
        /// <summary>
        /// MessageBodyMember puts the result list in the SOAP body rather than a header.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<ApplicationProfileSearchQueryResultSetDataContract> QueryResult {
            get {
                return this._queryResult;
            }
            set {
                this._queryResult = value;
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
