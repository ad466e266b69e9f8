/*
 * Defines the request message for the InitFolderEditModel operation as a WCF message contract. Its
 * single body member, ControllerInitActionName, sits beside extension data in a generated partial
 * base. A derived partial class in the parent namespace redeclares the three constructors, each
 * forwarding to the base. CS1591 is disabled for the file and restored at its end.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    
    
    /// <summary>
    /// Encapsulates message data for 'Init' service operation request parameters
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitFolderEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The only body value this message declares. Whatever string is set, including null, is
        /// returned unchanged by the getter.
        /// </summary>
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must use an overload taking a caller or request info.
        /// </summary>
        protected InitFolderEditModelRequestMessageGenerated() {
        }
        
        public InitFolderEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitFolderEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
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
    /// Encapsulates message data for 'InitFolderEditModel' service operation request parameters
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitFolderEditModelRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitFolderEditModelRequestMessageGenerated {
        
        protected InitFolderEditModelRequestMessage() {
        }

        /// <summary>
        /// Constructors are not inherited, so each one is repeated here. The argument passes
        /// straight to the generated base.
        /// </summary>
        public InitFolderEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitFolderEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
#pragma warning restore 1591
