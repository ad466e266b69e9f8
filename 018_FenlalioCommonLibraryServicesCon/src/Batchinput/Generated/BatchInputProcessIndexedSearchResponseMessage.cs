/*
 * Defines the WCF message contract for the indexed search response, whose body is a
 * CustomListDataContract of BatchInputProcessIndexedSearchQueryResultSetDataContract rows.
 * BatchInputProcessIndexedSearchResponseMessageGenerated holds the field, the body property and
 * the extension data. The derived BatchInputProcessIndexedSearchResponseMessage adds only a public
 * parameterless constructor.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class BatchInputProcessIndexedSearchResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<BatchInputProcessIndexedSearchQueryResultSetDataContract> _queryResult;

        /// <summary>
        /// The only body part this class declares. It stays null until the responder assigns a
        /// list, so readers must allow for null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<BatchInputProcessIndexedSearchQueryResultSetDataContract> QueryResult {
            get {
                return this._queryResult;
            }
            set {
                this._queryResult = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}


namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class BatchInputProcessIndexedSearchResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated.BatchInputProcessIndexedSearchResponseMessageGenerated {
        /// <summary>
        /// Public and parameterless, unlike the request message constructors, so a response can be
        /// created without a caller or message info.
        /// </summary>
        public BatchInputProcessIndexedSearchResponseMessage() {
        }
    }
}
#pragma warning restore 1591
