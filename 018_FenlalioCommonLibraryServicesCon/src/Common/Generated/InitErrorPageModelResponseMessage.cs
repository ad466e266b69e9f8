#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    
    
    /// <summary>
    /// Encapsulates message data for 'Init' service operation result (operation outcome status)
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitErrorPageModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The error fields are independent strings; any of them may be null, and nothing here
        /// requires a code to accompany a message.
        /// </summary>
        private string _errorMessage;
        
        private string _errorMessageDetails;
        
        private string _errorCode;
        
        /// <summary>
        /// This is nullable, so null means the value was not sent rather than access being allowed;
        /// readers must decide how to treat null.
        /// </summary>
        private System.Nullable<bool> _unauthorizeAccess;
        
        /// <summary>
        /// This is passed through as a plain string with no format check in this type.
        /// </summary>
        private string _previousLink;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// (Specified using MessageBodyMemberAttribute in the service interface contract)
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                this._errorMessage = value;
            }
        }
        
        /// <summary>
        /// (Specified using MessageBodyMemberAttribute in the service interface contract)
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessageDetails {
            get {
                return this._errorMessageDetails;
            }
            set {
                this._errorMessageDetails = value;
            }
        }
        
        /// <summary>
        /// (Specified using MessageBodyMemberAttribute in the service interface contract)
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorCode {
            get {
                return this._errorCode;
            }
            set {
                this._errorCode = value;
            }
        }
        
        /// <summary>
        /// (Specified using MessageBodyMemberAttribute in the service interface contract)
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> UnauthorizeAccess {
            get {
                return this._unauthorizeAccess;
            }
            set {
                this._unauthorizeAccess = value;
            }
        }
        
        /// <summary>
        /// (Specified using MessageBodyMemberAttribute in the service interface contract)
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PreviousLink {
            get {
                return this._previousLink;
            }
            set {
                this._previousLink = value;
            }
        }
        
        /// <summary>
        /// This retains members that this version does not recognise across a round trip.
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
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    
    
    /// <summary>
    /// Encapsulates message data for 'InitErrorPageModel' service operation result (operation outcome status)
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitErrorPageModelResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitErrorPageModelResponseMessageGenerated {
    }
}
#pragma warning restore 1591
