/*
 * Defines the WCF response for a get-by-id log query: a single body part holding the record found,
 * typed as the derived BTLogDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated {

    using System.Runtime.Serialization;
    using System;


    [System.ServiceModel.MessageContractAttribute()]
    public partial class BTLogGetByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Remains null until something assigns it; the property getter does no lookup of its own.
        /// </summary>
        private BTLogDataContract _queryResult;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Typed as BTLogDataContract, so the record is written under that class's contract name
        /// rather than the generated base's.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public BTLogDataContract QueryResult {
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
