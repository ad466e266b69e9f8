/*
 * Defines the request message for the InitContentItemManagementModel operation as a WCF message
 * contract. A generated partial base carries the body members and extension data, and a derived
 * partial class repeats its constructors. The five body members match those of the bulk-action
 * request message in name and type. The two types share only RequestMessageDataContract as a
 * common base, though, so one cannot be passed where the other is expected. CS1591 is disabled for
 * the file and restored at its end.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    
    
    /// <summary>
    /// Encapsulates message data for 'Init' service operation request parameters
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitContentItemManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// May be null. The setter stores whatever reference arrives, and the getter returns it
        /// unchanged.
        /// </summary>
        private ContentItemSearchQueryParametersDataContract _initialSearchParameters;
        
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// Holds data that an IExtensibleDataObject-aware serializer could not map to a known
        /// member. NonSerialized keeps formatters that honour it from writing the field.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must use one of the public overloads. This constructor
        /// implicitly calls the base's parameterless constructor.
        /// </summary>
        protected InitContentItemManagementModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Both public constructors pass their single argument unchanged to the base. Pick the one
        /// that matches what the caller holds: an IRequestCaller or a RequestMessageInfo that has
        /// already been built.
        /// </summary>
        public InitContentItemManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitContentItemManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// (Specified using MessageBodyMemberAttribute in the service interface contract)
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public ContentItemSearchQueryParametersDataContract InitialSearchParameters {
            get {
                return this._initialSearchParameters;
            }
            set {
                this._initialSearchParameters = value;
            }
        }
        
        /// <summary>
        /// (Specified using MessageBodyMemberAttribute in the service interface contract)
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PerpectiveName {
            get {
                return this._perpectiveName;
            }
            set {
                this._perpectiveName = value;
            }
        }
        
        /// <summary>
        /// (Specified using MessageBodyMemberAttribute in the service interface contract)
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string LoggedUserCode {
            get {
                return this._loggedUserCode;
            }
            set {
                this._loggedUserCode = value;
            }
        }
        
        /// <summary>
        /// (Specified using MessageBodyMemberAttribute in the service interface contract)
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerScreenCode {
            // A plain pass-through string. Null and empty are both stored without change, and no
            // check is made here.
            get {
                return this._controllerScreenCode;
            }
            set {
                this._controllerScreenCode = value;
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
        /// Not a message body member. It exists to implement IExtensibleDataObject and returns what
        /// was last set, null until then.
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
    /// Encapsulates message data for 'InitContentItemManagementModel' service operation request parameters
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitContentItemManagementModelRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitContentItemManagementModelRequestMessageGenerated {
        
        protected InitContentItemManagementModelRequestMessage() {
        }

        /// <summary>
        /// Constructors are not inherited, so each one is redeclared here and forwarded to the
        /// generated base.
        /// </summary>
        public InitContentItemManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitContentItemManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
#pragma warning restore 1591
