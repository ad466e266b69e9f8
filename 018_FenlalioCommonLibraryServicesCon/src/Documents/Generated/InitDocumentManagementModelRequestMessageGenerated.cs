/*
 * Carries the body of a WCF request made of starting indexed-search parameters plus four
 * identifying strings. Callers build it through one of the two public constructors, which take an
 * IRequestCaller or a RequestMessageInfo and hand it to RequestMessageDataContract. The
 * parameterless constructor is protected, so only this type and its subclasses can use it.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;


    [MessageContractAttribute()]
    public class InitDocumentManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private DocumentIndexedSearchQueryParametersDataContract _initialSearchParameters;
        
        /// <summary>
        /// The body part takes exactly this property name, PerpectiveName. Changing the spelling
        /// changes the contract that callers must send.
        /// </summary>
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// This constructor is protected and empty. It skips the base constructors that take caller
        /// or message info, so base state is whatever the base parameterless constructor sets.
        /// </summary>
        protected InitDocumentManagementModelRequestMessageGenerated() {
        }

        /// <summary>
        /// Both public constructors only forward their argument to the base class. They assign no
        /// body member, so every property here starts as null until it is set.
        /// </summary>
        public InitDocumentManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {
        }

        public InitDocumentManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
        }
        
        [MessageBodyMemberAttribute()]
        public DocumentIndexedSearchQueryParametersDataContract InitialSearchParameters {
            get {
                return this._initialSearchParameters;
            }
            set {
                this._initialSearchParameters = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string PerpectiveName {
            get {
                return this._perpectiveName;
            }
            set {
                this._perpectiveName = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string LoggedUserCode {
            get {
                return this._loggedUserCode;
            }
            set {
                this._loggedUserCode = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string ControllerScreenCode {
            get {
                return this._controllerScreenCode;
            }
            set {
                this._controllerScreenCode = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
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
