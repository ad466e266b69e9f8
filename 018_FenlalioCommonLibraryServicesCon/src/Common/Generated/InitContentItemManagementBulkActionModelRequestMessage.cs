/*
 * Defines the request message for the InitContentItemManagementBulkActionModel operation as a WCF
 * message contract split over two classes. A generated partial base holds five body members and
 * the extension data, and a derived partial class in the parent namespace repeats the base's three
 * constructors. A caller builds the message from an IRequestCaller or a RequestMessageInfo, then
 * fills the properties. Every property only stores and returns its field. Warning CS1591 is turned
 * off here and back on at the file's end, so undocumented public members compile without warnings.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    
    
    /// <summary>
    /// Encapsulates message data for 'Init' service operation request parameters
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitContentItemManagementBulkActionModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Kept as the reference the caller assigned. Nothing copies or validates it, so later
        /// changes to that object are seen through this message.
        /// </summary>
        private ContentItemSearchQueryParametersDataContract _initialSearchParameters;
        
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// Backing store for ExtensionData. The NonSerialized mark makes formatters that honour it
        /// skip the field.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only derived classes can create the message without a caller or request
        /// info. It implicitly runs the base class's parameterless constructor.
        /// </summary>
        protected InitContentItemManagementBulkActionModelRequestMessageGenerated() {
        }
        
        public InitContentItemManagementBulkActionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitContentItemManagementBulkActionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
            // MessageBodyMemberAttribute gives no Name, so the body element takes the property
            // name as spelled. Renaming PerpectiveName changes the contract both sides must share.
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
        /// Not marked as a message body member, so it is not sent as its own part. It only
        /// satisfies IExtensibleDataObject and returns whatever was last assigned, which is null by
        /// default.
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
    /// Encapsulates message data for 'InitContentItemManagementBulkActionModel' service operation request parameters
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitContentItemManagementBulkActionModelRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.InitContentItemManagementBulkActionModelRequestMessageGenerated {
        
        /// <summary>
        /// C# does not inherit constructors, so the derived class redeclares each of the three and
        /// forwards it to the generated base. Dropping one removes that way of creating the
        /// message.
        /// </summary>
        protected InitContentItemManagementBulkActionModelRequestMessage() {
        }

        public InitContentItemManagementBulkActionModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitContentItemManagementBulkActionModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
#pragma warning restore 1591
