/*
 * Defines a request message contract for persisting documents. DocumentsToCreate is typed as a
 * single DocumentDataContract, not a list. Owners is a CustomListDataContract of
 * OwnerDataContract. Catalog, provider and market are free strings. Three nullable flags
 * (IsSystemUpload, IsAsync and EncryptUploadedFiles) can each be true, false or null. Every
 * property is a plain stored value with no validation or defaulting, and the constructors forward
 * an IRequestCaller or a RequestMessageInfo to RequestMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class PersistDocumentListRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// One DocumentDataContract instance. To send several documents, the caller must put them
        /// into whatever that type holds, because this member is not a collection.
        /// </summary>
        private DocumentDataContract _documentsToCreate;
        
        /// <summary>
        /// Owners is a separate list, and this class does not link any owner to a particular
        /// document.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract> _owners;
        
        private string _catalogName;
        
        private string _providerName;
        
        private string _market;
        
        /// <summary>
        /// None of the three flags has a default here, so a flag left unset reaches the receiver as
        /// null rather than false. Set them explicitly when the receiving side must see a definite
        /// value.
        /// </summary>
        private System.Nullable<bool> _isSystemUpload;
        
        private System.Nullable<bool> _isAsync;

        private System.Nullable<bool> _encryptUploadedFiles;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived classes and serialization infrastructure can create an
        /// instance without a caller or request info.
        /// </summary>
        protected PersistDocumentListRequestMessageGenerated() { }

        public PersistDocumentListRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public PersistDocumentListRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public DocumentDataContract DocumentsToCreate
        {
            get
            {
                return this._documentsToCreate;
            }
            set
            {
                this._documentsToCreate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract> Owners
        {
            get
            {
                return this._owners;
            }
            set
            {
                this._owners = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CatalogName
        {
            get
            {
                return this._catalogName;
            }
            set
            {
                this._catalogName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProviderName
        {
            get
            {
                return this._providerName;
            }
            set
            {
                this._providerName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Market
        {
            get
            {
                return this._market;
            }
            set
            {
                this._market = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsSystemUpload
        {
            get
            {
                return this._isSystemUpload;
            }
            set
            {
                this._isSystemUpload = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsAsync
        {
            get
            {
                return this._isAsync;
            }
            set
            {
                this._isAsync = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> EncryptUploadedFiles
        {
            get
            {
                return this._encryptUploadedFiles;
            }
            set
            {
                this._encryptUploadedFiles = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
