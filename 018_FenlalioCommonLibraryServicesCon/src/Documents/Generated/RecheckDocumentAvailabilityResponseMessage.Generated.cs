/*
 * Response contract for the recheck document availability operation; its only body part is the
 * list of checked documents in QueryResult. No constructor is declared, so the implicit public
 * parameterless one is used, and QueryResult stays null until it is set.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Defines the result of recheck document availability: queryResult.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class RecheckDocumentAvailabilityResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Nothing here creates the list, so it is null until assigned, and a reader cannot assume
        /// an empty list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentDataContract> _queryResult;
        
        /// <summary>
        /// MessageBodyMember
        /// The query result containing the checked documents.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentDataContract> QueryResult {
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
