/*
 * Carries the body of a WCF request made of a company-documents flag, a list of owner codes, a
 * list of owner types, a storage type, buyer and supplier process codes and an init action name.
 * Instances come from the constructors that take an IRequestCaller or a RequestMessageInfo, and
 * both pass their argument straight to RequestMessageDataContract. The parameterless constructor
 * is protected.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;


    [MessageContractAttribute()]
    public class InitDocumentOldAlternateUploadModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// This flag is a plain bool, unlike the response's nullable SaveToCompanyDocs. An unset
        /// value reads as false and cannot be told apart from an explicit false.
        /// </summary>
        private bool _saveToCompanyDocs;
        
        /// <summary>
        /// CustomOwnerCodes and CustomOwnerTypes are two independent lists. Nothing here checks
        /// that they have equal length or line up by index.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _customOwnerCodes;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _customOwnerTypes;
        
        /// <summary>
        /// StorageType is free text, and this class checks it against no list of allowed values.
        /// </summary>
        private string _storageType;
        
        private string _processCodeBuyer;
        
        private string _processCodeSupplier;
        
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        

        /// <summary>
        /// This constructor is protected, so only this type and subclasses such as
        /// InitDocumentOldAlternateUploadModelRequestMessage can create an instance without caller
        /// or message info.
        /// </summary>
        protected InitDocumentOldAlternateUploadModelRequestMessageGenerated() {
        }

        /// <summary>
        /// The public constructors forward to the base and leave every body member at its default.
        /// The strings and lists start as null, and SaveToCompanyDocs starts as false.
        /// </summary>
        public InitDocumentOldAlternateUploadModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {
        }

        public InitDocumentOldAlternateUploadModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
        }

        [MessageBodyMemberAttribute()]
        public bool SaveToCompanyDocs {
            get {
                return this._saveToCompanyDocs;
            }
            set {
                this._saveToCompanyDocs = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> CustomOwnerCodes {
            get {
                return this._customOwnerCodes;
            }
            set {
                this._customOwnerCodes = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> CustomOwnerTypes {
            get {
                return this._customOwnerTypes;
            }
            set {
                this._customOwnerTypes = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string StorageType {
            get {
                return this._storageType;
            }
            set {
                this._storageType = value;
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
