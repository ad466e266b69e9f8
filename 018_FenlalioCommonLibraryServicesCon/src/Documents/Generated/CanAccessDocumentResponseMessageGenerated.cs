/*
 * Response carrying a single answer, CanAccess, as its only body part.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CanAccessDocumentResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// A bool defaults to false, so a response whose CanAccess is never set reports no access.
        /// </summary>
        private bool _canAccess;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool CanAccess {
            get {
                return this._canAccess;
            }
            set {
                this._canAccess = value;
            }
        }

        /// <summary>
        /// Not a body part; only the properties marked MessageBodyMember are written to the
        /// message.
        /// </summary>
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

#pragma warning restore 1591
