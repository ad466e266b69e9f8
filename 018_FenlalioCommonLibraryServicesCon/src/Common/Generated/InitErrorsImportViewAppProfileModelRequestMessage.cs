/*
 * Defines the request message for the InitErrorsImportViewAppProfileModel operation as a WCF
 * message contract. It has two body members, parentmodelkey and ControllerInitActionName, plus
 * extension data. The generated partial base keeps the fields, and the derived partial class in
 * the parent namespace redeclares its three constructors. Every property is a plain get/set over
 * its field. CS1591 is disabled here and restored at the end of the file.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    
    
    /// <summary>
    /// Encapsulates message data for 'Init' service operation request parameters
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitErrorsImportViewAppProfileModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _parentmodelkey;
        
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only derived classes can create an instance without a caller or request
        /// info.
        /// </summary>
        protected InitErrorsImportViewAppProfileModelRequestMessageGenerated() {
        }
        
        public InitErrorsImportViewAppProfileModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitErrorsImportViewAppProfileModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// (Specified using MessageBodyMemberAttribute in the service interface contract)
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string parentmodelkey {
            // The property is spelled in lower case and MessageBodyMemberAttribute sets no Name,
            // so the body element is named parentmodelkey. Renaming or recasing the property
            // changes the wire contract.
            get {
                return this._parentmodelkey;
            }
            set {
                this._parentmodelkey = value;
            }
        }
        
        /// <summary>
        /// (Specified using MessageBodyMemberAttribute in the service interface contract)
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Not a body member. It only satisfies IExtensibleDataObject and returns whatever object
        /// was last assigned, null by default.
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
    /// Encapsulates message data for 'InitErrorsImportViewAppProfileModel' service operation request parameters
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitErrorsImportViewAppProfileModelRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitErrorsImportViewAppProfileModelRequestMessageGenerated {
        
        protected InitErrorsImportViewAppProfileModelRequestMessage() {
        }

        /// <summary>
        /// Redeclared because C# constructors are not inherited. The argument is forwarded
        /// unchanged to the generated base.
        /// </summary>
        public InitErrorsImportViewAppProfileModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitErrorsImportViewAppProfileModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
#pragma warning restore 1591
