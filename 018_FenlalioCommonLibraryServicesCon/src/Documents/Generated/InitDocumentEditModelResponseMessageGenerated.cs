/*
 * Describes the reply when a document edit model is built. It carries the document to edit, its
 * tags, signatures, usage owners and classification entries, certificate and OCSP data,
 * timestamp-balance state and access lists. It also carries signature details such as date, hash
 * and signer thread id. It shares many fields with the display response, and it carries its access
 * data twice, as entry lists and as flat strings. InitDocumentEditModelResponseMessage at the end
 * is the concrete type with a public parameterless constructor, so a handler creates it empty and
 * sets properties. Every getter returns its field and every setter overwrites it, so no field is
 * ever derived from another.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
    
    
    /// <summary>
    /// This is a WCF message contract with one body part per property. IExtensibleDataObject keeps
    /// unmapped incoming elements in ExtensionData for a later write.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitDocumentEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        private string _signatureType;
        
        /// <summary>
        /// AppletInitData is a single string body part passed through untouched. Any structure
        /// inside it is left to the code that writes and reads it.
        /// </summary>
        private string _appletInitData;
        
        /// <summary>
        /// SignatureDate is a string, not a DateTime, so no parsing or culture handling happens
        /// here; its format is whatever the setter was given.
        /// </summary>
        private string _signatureDate;
        
        /// <summary>
        /// Reference fields start null and stay null unless assigned. DocumentToEdit in particular
        /// is returned by reference, so edits made through the getter alter this message.
        /// </summary>
        private DocumentDataContract _documentToEdit;
        
        private string _documentUploadedBy;
        
        /// <summary>
        /// This class creates no list. Calling a method on DocumentTags or any other
        /// CustomListDataContract property before assigning it throws NullReferenceException.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<TagDataContract> _documentTags;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<SignatureDataContract> _documentSignatures;
        
        /// <summary>
        /// The long values in SelectedSignatures are kept separately from DocumentSignatures, and
        /// this class never checks that they refer to entries there.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedSignatures;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<OwnerDataContract> _documentUsageList;
        
        /// <summary>
        /// IsSigned, Status and HasEmbeded are free strings rather than bools or enums. Their
        /// accepted values are a convention between writer and reader, and nothing here enforces
        /// them.
        /// </summary>
        private string _isSigned;
        
        private string _status;
        
        private string _hasEmbeded;
        
        private string _oCSPAddress;
        
        /// <summary>
        /// OCSPRequest is sent as one base64 body part in XML messages. The getter hands out the
        /// stored array, so writing into it changes what this message sends.
        /// </summary>
        private byte[] _oCSPRequest;
        
        private BusinessCertificateDataContract _businessCertificate;
        
        private string _certificateChain;
        
        /// <summary>
        /// SignatureHash and SignerThreadId are opaque strings to this class; nothing here computes
        /// or checks them.
        /// </summary>
        private string _signatureHash;
        
        private string _signerThreadId;
        
        /// <summary>
        /// The process codes come back under the same names as in the edit request, but this class
        /// does not copy them from it. The reply carries them only if a handler sets them.
        /// </summary>
        private string _processCodeBuyer;
        
        private string _processCodeSupplier;
        
        /// <summary>
        /// CatalogName and Market are carried as given. A null string and an empty one remain
        /// different values when serialized.
        /// </summary>
        private string _catalogName;
        
        private string _market;
        
        /// <summary>
        /// Null here is distinct from false. Reading .Value on an unset flag throws
        /// InvalidOperationException, while HasValue or GetValueOrDefault avoids that throw.
        /// </summary>
        private System.Nullable<bool> _inCommunity;
        
        /// <summary>
        /// DocId is a Nullable&lt;long&gt;, while the edit request's DocumentId is a plain long, so
        /// the reply can omit the id instead of sending 0.
        /// </summary>
        private System.Nullable<long> _docId;
        
        /// <summary>
        /// This class neither validates nor fills KeyLocationLabel and ProviderName; they reach the
        /// receiver exactly as set.
        /// </summary>
        private string _keyLocationLabel;
        
        /// <summary>
        /// CheckTimestampBalance and TimestampBalanceMessage are independent. A message can be
        /// present while the flag is null or false, because nothing ties the two together.
        /// </summary>
        private System.Nullable<bool> _checkTimestampBalance;
        
        private string _timestampBalanceMessage;
        
        private string _providerName;
        
        private string _parentUniqueIdentifier;
        
        /// <summary>
        /// DocClassificationEntries and FilteredDocClassificationEntries share an element type but
        /// are separate references. Nothing here makes the filtered list a subset of the full one
        /// or keeps the two in step.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationEntryDataContract> _docClassificationEntries;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationEntryDataContract> _filteredDocClassificationEntries;
        
        /// <summary>
        /// The entry lists and the three flat strings further down (UserEntriesCodes,
        /// UsersGroupEntriesUniqueIDs, BusinessUnitEntriesUniqueIDs) describe access twice.
        /// Changing a list never rewrites its string, so the two forms agree only if the handler
        /// builds both.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserEntryDataContract> _userEntries;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<UsersGroupEntryDataContract> _usersGroupEntries;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<BusinessUnitEntryDataContract> _businessUnitEntries;
        
        private System.Nullable<bool> _allUsersHaveAccess;
        
        private string _usersAccessString;
        
        /// <summary>
        /// This is the flat string form of user access. This class does not split or join it and
        /// defines no separator, so writer and reader have to share one.
        /// </summary>
        private string _userEntriesCodes;
        
        private string _usersGroupEntriesUniqueIDs;
        
        private string _businessUnitEntriesUniqueIDs;
        
        /// <summary>
        /// NonSerialized keeps the unknown-element data out of [Serializable]-style formatting;
        /// inside this class the field is used only by ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// No Name is set on the body members, so each property name is also the element name.
        /// Renaming a property breaks clients built on the old contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SignatureType
        {
            get
            {
                return this._signatureType;
            }
            set
            {
                this._signatureType = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string AppletInitData
        {
            get
            {
                return this._appletInitData;
            }
            set
            {
                this._appletInitData = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SignatureDate
        {
            get
            {
                return this._signatureDate;
            }
            set
            {
                this._signatureDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public DocumentDataContract DocumentToEdit
        {
            get
            {
                return this._documentToEdit;
            }
            set
            {
                this._documentToEdit = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentUploadedBy
        {
            get
            {
                return this._documentUploadedBy;
            }
            set
            {
                this._documentUploadedBy = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<TagDataContract> DocumentTags
        {
            get
            {
                return this._documentTags;
            }
            set
            {
                this._documentTags = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<SignatureDataContract> DocumentSignatures
        {
            get
            {
                return this._documentSignatures;
            }
            set
            {
                this._documentSignatures = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedSignatures
        {
            get
            {
                return this._selectedSignatures;
            }
            set
            {
                this._selectedSignatures = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<OwnerDataContract> DocumentUsageList
        {
            get
            {
                return this._documentUsageList;
            }
            set
            {
                this._documentUsageList = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string IsSigned
        {
            get
            {
                return this._isSigned;
            }
            set
            {
                this._isSigned = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string HasEmbeded
        {
            get
            {
                return this._hasEmbeded;
            }
            set
            {
                this._hasEmbeded = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OCSPAddress
        {
            get
            {
                return this._oCSPAddress;
            }
            set
            {
                this._oCSPAddress = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public byte[] OCSPRequest
        {
            get
            {
                return this._oCSPRequest;
            }
            set
            {
                this._oCSPRequest = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public BusinessCertificateDataContract BusinessCertificate
        {
            get
            {
                return this._businessCertificate;
            }
            set
            {
                this._businessCertificate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CertificateChain
        {
            get
            {
                return this._certificateChain;
            }
            set
            {
                this._certificateChain = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SignatureHash
        {
            get
            {
                return this._signatureHash;
            }
            set
            {
                this._signatureHash = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SignerThreadId
        {
            get
            {
                return this._signerThreadId;
            }
            set
            {
                this._signerThreadId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcessCodeBuyer
        {
            get
            {
                return this._processCodeBuyer;
            }
            set
            {
                this._processCodeBuyer = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcessCodeSupplier
        {
            get
            {
                return this._processCodeSupplier;
            }
            set
            {
                this._processCodeSupplier = value;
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
        public System.Nullable<bool> InCommunity
        {
            get
            {
                return this._inCommunity;
            }
            set
            {
                this._inCommunity = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> DocId
        {
            get
            {
                return this._docId;
            }
            set
            {
                this._docId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string KeyLocationLabel
        {
            get
            {
                return this._keyLocationLabel;
            }
            set
            {
                this._keyLocationLabel = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CheckTimestampBalance
        {
            get
            {
                return this._checkTimestampBalance;
            }
            set
            {
                this._checkTimestampBalance = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string TimestampBalanceMessage
        {
            get
            {
                return this._timestampBalanceMessage;
            }
            set
            {
                this._timestampBalanceMessage = value;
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
        public string ParentUniqueIdentifier
        {
            get
            {
                return this._parentUniqueIdentifier;
            }
            set
            {
                this._parentUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationEntryDataContract> DocClassificationEntries
        {
            get
            {
                return this._docClassificationEntries;
            }
            set
            {
                this._docClassificationEntries = value;
            }
        }
        
        /// <summary>
        /// Assigning the same list instance here and to DocClassificationEntries makes both
        /// properties share it, so a change through one shows in the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationEntryDataContract> FilteredDocClassificationEntries
        {
            get
            {
                return this._filteredDocClassificationEntries;
            }
            set
            {
                this._filteredDocClassificationEntries = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserEntryDataContract> UserEntries
        {
            get
            {
                return this._userEntries;
            }
            set
            {
                this._userEntries = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<UsersGroupEntryDataContract> UsersGroupEntries
        {
            get
            {
                return this._usersGroupEntries;
            }
            set
            {
                this._usersGroupEntries = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<BusinessUnitEntryDataContract> BusinessUnitEntries
        {
            get
            {
                return this._businessUnitEntries;
            }
            set
            {
                this._businessUnitEntries = value;
            }
        }
        
        /// <summary>
        /// AllUsersHaveAccess is not computed from the entry lists, so a reply can say true while
        /// the lists still name specific users.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> AllUsersHaveAccess
        {
            get
            {
                return this._allUsersHaveAccess;
            }
            set
            {
                this._allUsersHaveAccess = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string UsersAccessString
        {
            get
            {
                return this._usersAccessString;
            }
            set
            {
                this._usersAccessString = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string UserEntriesCodes
        {
            get
            {
                return this._userEntriesCodes;
            }
            set
            {
                this._userEntriesCodes = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string UsersGroupEntriesUniqueIDs
        {
            get
            {
                return this._usersGroupEntriesUniqueIDs;
            }
            set
            {
                this._usersGroupEntriesUniqueIDs = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BusinessUnitEntriesUniqueIDs
        {
            get
            {
                return this._businessUnitEntriesUniqueIDs;
            }
            set
            {
                this._businessUnitEntriesUniqueIDs = value;
            }
        }
        
        /// <summary>
        /// The data contract serializer sets this with elements that match no member, and they are
        /// written back when this object is serialized again.
        /// </summary>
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
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    
    
    /// <summary>
    /// Adds no members; every body part and ExtensionData come from
    /// InitDocumentEditModelResponseMessageGenerated.
    /// </summary>
    [MessageContractAttribute()]
    public class InitDocumentEditModelResponseMessage : Generated.InitDocumentEditModelResponseMessageGenerated
    {
        #region Constructors
        /// <summary>
        /// The constructor is public and parameterless, so a handler can create an empty response
        /// and then assign only the parts it has.
        /// </summary>
        public InitDocumentEditModelResponseMessage()
        {
        }
        #endregion
    }
}
