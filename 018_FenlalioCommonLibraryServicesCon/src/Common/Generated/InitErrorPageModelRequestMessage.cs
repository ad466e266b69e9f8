/*
 * Defines the request message for the InitErrorPageModel operation as a WCF message contract. Its
 * only body member is ControllerInitActionName, alongside extension data. The generated partial
 * base stores the state, and the derived class repeats its three constructors, each forwarding
 * straight to the base. CS1591 is disabled for the file and restored at its end.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    
    
    /// <summary>
    /// Encapsulates message data for 'Init' service operation request parameters
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitErrorPageModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The only body value this message adds to the base class. Null is stored and returned
        /// unchanged.
        /// </summary>
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must supply a caller or request info through a public
        /// overload.
        /// </summary>
        protected InitErrorPageModelRequestMessageGenerated() {
        }
        
        public InitErrorPageModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitErrorPageModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
    /// Encapsulates message data for 'InitErrorPageModel' service operation request parameters
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitErrorPageModelRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitErrorPageModelRequestMessageGenerated {
        
        /// <summary>
        /// Constructors are not inherited, so the derived class redeclares all three. Each passes
        /// its argument unchanged to the generated base.
        /// </summary>
        protected InitErrorPageModelRequestMessage() {
        }

        public InitErrorPageModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitErrorPageModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
#pragma warning restore 1591
