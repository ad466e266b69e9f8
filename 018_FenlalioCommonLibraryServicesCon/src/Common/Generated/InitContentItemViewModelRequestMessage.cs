/*
 * Defines the request message for the InitContentItemViewModel operation as a WCF message
 * contract. It carries just two body members, a nullable Id and ControllerInitActionName, plus
 * extension data. The generated partial base holds the state. The derived class in the parent
 * namespace only redeclares the three constructors, forwarding each to the base. CS1591 is
 * disabled while the file compiles and restored at the end.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    
    
    /// <summary>
    /// Encapsulates message data for 'Init' service operation request parameters
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitContentItemViewModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Nullable, so an unset Id stays null rather than becoming 0. Readers must check HasValue
        /// first, because reading Value when it is empty throws.
        /// </summary>
        private System.Nullable<long> _id;
        
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only subclasses can build the message without a caller or request info.
        /// </summary>
        protected InitContentItemViewModelRequestMessageGenerated() {
        }
        
        public InitContentItemViewModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitContentItemViewModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// (Specified using MessageBodyMemberAttribute in the service interface contract)
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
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
        /// Implements IExtensibleDataObject by storing whatever object is assigned. It is not a
        /// body member, so it is not sent as a part.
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
    /// Encapsulates message data for 'InitContentItemViewModel' service operation request parameters
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitContentItemViewModelRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitContentItemViewModelRequestMessageGenerated {
        
        /// <summary>
        /// Redeclared because C# constructors are not inherited. Each overload forwards to the
        /// matching generated constructor.
        /// </summary>
        protected InitContentItemViewModelRequestMessage() {
        }

        public InitContentItemViewModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitContentItemViewModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
#pragma warning restore 1591
