/*
 * Carries the body of a WCF response with a document, a storage type, two nullable file flags, new
 * and master file names, and a list of blacklisted file extensions. It also carries the
 * process-code, company-documents and owner-list members that
 * InitDocumentOldAlternateUploadModelRequestMessageGenerated carries. Every property stores and
 * returns its field unchanged and is sent as a body part named after it.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System.ServiceModel;
    using System.Runtime.Serialization;


    [MessageContractAttribute()]
    public class InitDocumentOldAlternateUploadModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private DocumentDataContract _document;
        
        private string _storageType;
        
        /// <summary>
        /// OverrideFile and SignedFile are nullable, so null, true and false are three distinct
        /// values that a reader has to handle.
        /// </summary>
        private System.Nullable<bool> _overrideFile;
        
        private System.Nullable<bool> _signedFile;
        
        /// <summary>
        /// NewFileName and MasterFileName are independent strings. Nothing here derives either one
        /// from the other or from Document.
        /// </summary>
        private string _newFileName;
        
        private string _masterFileName;
        
        /// <summary>
        /// BlackList is only carried here. This class does not compare any file name against these
        /// extensions.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<FileExtensionDataContract> _blackList;
        
        private string _processCodeBuyer;
        
        private string _processCodeSupplier;
        
        /// <summary>
        /// This flag is nullable, while the request's SaveToCompanyDocs is a plain bool. Copying it
        /// from this response into a request therefore needs an explicit choice for null, for
        /// example GetValueOrDefault(), which turns null into false.
        /// </summary>
        private System.Nullable<bool> _saveToCompanyDocs;
        
        /// <summary>
        /// As in the request, the owner code and owner type lists are not checked against each
        /// other for length or order.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _customOwnerCodes;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _customOwnerTypes;
        
        /// <summary>
        /// NonSerialized keeps this field out of serializers that honour the attribute. Its value
        /// is reached only through the ExtensionData property.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// No Name is set on any body member, so each part is named after its property. Renaming
        /// one changes the contract for both ends.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public DocumentDataContract Document {
            get {
                return this._document;
            }
            set {
                this._document = value;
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
        public System.Nullable<bool> OverrideFile {
            get {
                return this._overrideFile;
            }
            set {
                this._overrideFile = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> SignedFile {
            get {
                return this._signedFile;
            }
            set {
                this._signedFile = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string NewFileName {
            get {
                return this._newFileName;
            }
            set {
                this._newFileName = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string MasterFileName {
            get {
                return this._masterFileName;
            }
            set {
                this._masterFileName = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<FileExtensionDataContract> BlackList {
            get {
                return this._blackList;
            }
            set {
                this._blackList = value;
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
        public System.Nullable<bool> SaveToCompanyDocs {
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
        
        /// <summary>
        /// ExtensionData exists for IExtensibleDataObject. It has no MessageBodyMember attribute,
        /// so it is not sent as its own body part.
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
