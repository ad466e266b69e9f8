/*
 * Response contract for setting a document state by file id, returning the affected document
 * inside the list in QueryResult. No constructor is declared, so the implicit public parameterless
 * one is used, and QueryResult starts null.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Defines the result of set document state with file id: queryResult.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class SetDocumentStateWithFileIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// A list type holds what the summary calls the document for the file. This class places no
        /// limit on how many entries it holds.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentDataContract> _queryResult;
        
        /// <summary>
        /// MessageBodyMember
        /// The query result containing the document for the file.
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
