/*
 * Answers a PET search export as a WCF message contract whose body holds a FileId string and a
 * HasMoreEntities flag instead of the matching items themselves. No constructor is declared, so
 * the implicit public one calls the ResponseMessageDataContract base. The derived
 * PETSearchExportResponseMessage adds nothing.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class PETSearchExportResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Null unless set, and the body still carries the member when it is null.
        /// </summary>
        private string _fileId;
        
        /// <summary>
        /// A bool, so it reads false unless the sender sets it to true.
        /// </summary>
        private bool _hasMoreEntities;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string FileId {
            get {
                return this._fileId;
            }
            set {
                this._fileId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool HasMoreEntities {
            get {
                return this._hasMoreEntities;
            }
            set {
                this._hasMoreEntities = value;
            }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    [System.ServiceModel.MessageContractAttribute()]
    public partial class PETSearchExportResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.PETSearchExportResponseMessageGenerated {
    }
}
