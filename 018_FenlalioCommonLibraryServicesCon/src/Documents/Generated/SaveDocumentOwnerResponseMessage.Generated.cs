/*
 * Response contract for save document owner, with Success as its single body part reporting the
 * outcome. No constructor is declared, so instances come from the implicit public parameterless
 * one, and Success starts false.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Defines the result of save document owner.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class SaveDocumentOwnerResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Defaults to false, so a response whose sender never set it reads the same as an explicit
        /// false.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// MessageBodyMember
        /// Indicates if the operation went success.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success {
            get {
                return this._success;
            }
            set {
                this._success = value;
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
