/*
 * Response contract for setting a file state by file id. Unlike the document responses, its
 * QueryResult list holds FileDataContract entries. The implicit public parameterless constructor
 * leaves QueryResult null until it is set.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Defines the result of set file state with file id: queryResult.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class SetFileStateWithFileIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Typed to FileDataContract, so readers get file records here rather than document
        /// records.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<FileDataContract> _queryResult;
        
        /// <summary>
        /// MessageBodyMember
        /// The query result containing the file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<FileDataContract> QueryResult {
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
