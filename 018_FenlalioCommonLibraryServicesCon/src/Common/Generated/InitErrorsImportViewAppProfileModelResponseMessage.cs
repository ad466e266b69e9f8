#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    
    
    /// <summary>
    /// Encapsulates message data for 'Init' service operation result (operation outcome status)
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitErrorsImportViewAppProfileModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// This may be null or empty; this type does not distinguish "no errors" from "not sent".
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<ErrorsImportDataContract> _errors;
        
        /// <summary>
        /// The casing differs from the request's parentmodelkey, so each one has its own wire name.
        /// </summary>
        private string _parentModelKey;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// (Specified using MessageBodyMemberAttribute in the service interface contract)
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ErrorsImportDataContract> Errors {
            get {
                return this._errors;
            }
            set {
                this._errors = value;
            }
        }
        
        /// <summary>
        /// (Specified using MessageBodyMemberAttribute in the service interface contract)
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ParentModelKey {
            get {
                return this._parentModelKey;
            }
            set {
                this._parentModelKey = value;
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
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    
    
    /// <summary>
    /// Encapsulates message data for 'InitErrorsImportViewAppProfileModel' service operation result (operation outcome status)
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitErrorsImportViewAppProfileModelResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitErrorsImportViewAppProfileModelResponseMessageGenerated {
    }
}
#pragma warning restore 1591
