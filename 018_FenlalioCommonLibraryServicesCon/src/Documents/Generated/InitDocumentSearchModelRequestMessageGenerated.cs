/*
 * Carries the body of a WCF request made of initial search parameters, buyer and supplier process
 * codes and an init action name. The parameter type is DocumentSearchQueryParametersDataContract,
 * whereas the document-management request uses DocumentIndexedSearchQueryParametersDataContract.
 * Construction goes through the IRequestCaller or RequestMessageInfo constructors, which forward
 * to RequestMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;


    [MessageContractAttribute()]
    public class InitDocumentSearchModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The body part is named InitalSearchParameters, exactly as spelled. Renaming the property
        /// changes what callers must send.
        /// </summary>
        private DocumentSearchQueryParametersDataContract _initalSearchParameters;
        
        private string _processCodeBuyer;
        
        private string _processCodeSupplier;
        
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// This constructor is protected, so only this type and subclasses can create an instance
        /// without a caller or message info.
        /// </summary>
        protected InitDocumentSearchModelRequestMessageGenerated() {
        }

        /// <summary>
        /// The public constructors only forward their argument to the base. Every body member
        /// starts as null until it is assigned.
        /// </summary>
        public InitDocumentSearchModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {
        }

        public InitDocumentSearchModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
        }
        
        [MessageBodyMemberAttribute()]
        public DocumentSearchQueryParametersDataContract InitalSearchParameters {
            get {
                return this._initalSearchParameters;
            }
            set {
                this._initalSearchParameters = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string ProcessCodeBuyer {
            get {
                return this._processCodeBuyer;
            }
            set {
                this._processCodeBuyer = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public string ProcessCodeSupplier {
            get {
                return this._processCodeSupplier;
            }
            set {
                this._processCodeSupplier = value;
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
