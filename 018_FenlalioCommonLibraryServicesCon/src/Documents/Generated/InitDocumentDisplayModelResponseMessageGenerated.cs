/*
 * Describes the reply a service returns when it builds a model for displaying a document. The
 * reply holds the document itself, its tags, signatures and usage owners, certificate and OCSP
 * data, display flags and access lists. InitDocumentDisplayModelResponseMessage at the end is the
 * concrete type and takes everything from the Generated base. Unlike the request, it derives from
 * ResponseMessageDataContract and its constructor takes no arguments, so a handler creates it
 * empty and fills the properties one by one. No field is linked to another, so consistency between
 * fields such as IsSigned and DocumentSignatures rests entirely on whoever sets them.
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
    /// This is a message contract with one body part per property below. IExtensibleDataObject
    /// keeps unknown incoming members in ExtensionData, so a round trip does not drop them.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitDocumentDisplayModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Every reference-typed field starts null and stays null unless it is set, so a reader
        /// must treat any missing part as null rather than as empty.
        /// </summary>
        private string _signatureType;
        
        private string _appletInitData;
        
        /// <summary>
        /// DocumentToDisplay is held by reference: the getter hands back the same object, so
        /// changes made through it show up in this message.
        /// </summary>
        private DocumentDataContract _documentToDisplay;
        
        private string _documentUploadedBy;
        
        /// <summary>
        /// None of the CustomListDataContract fields is created here. Calling a method on
        /// DocumentTags or another list property before assigning it throws NullReferenceException.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<TagDataContract> _documentTags;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<SignatureDataContract> _documentSignatures;
        
        /// <summary>
        /// SelectedSignatures is a list of long values kept apart from DocumentSignatures. Nothing
        /// in this class checks that its values match entries in that list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedSignatures;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<OwnerDataContract> _documentUsageList;
        
        /// <summary>
        /// IsSigned, Status and HasEmbeded are plain strings, not bools or enums. Any text passes
        /// through unchecked, so writer and reader have to agree on the values between themselves.
        /// </summary>
        private string _isSigned;
        
        private string _status;
        
        private string _hasEmbeded;
        
        private string _oCSPAddress;
        
        /// <summary>
        /// This raw byte array is sent as one body part, which the data contract serializer writes
        /// as base64 in XML messages.
        /// </summary>
        private byte[] _oCSPRequest;
        
        /// <summary>
        /// BusinessCertificate is a structured contract while CertificateChain is a single string.
        /// The two fields are independent, and neither is derived from the other here.
        /// </summary>
        private BusinessCertificateDataContract _businessCertificate;
        
        private string _certificateChain;
        
        /// <summary>
        /// These flags have the same names and nullable bool type as the flags in
        /// InitDocumentDisplayModelRequestMessage. This class does not copy them across, so each
        /// one stays null unless a handler sets it.
        /// </summary>
        private System.Nullable<bool> _inCommunity;
        
        private System.Nullable<bool> _showEdit;
        
        private System.Nullable<bool> _uploadedByBuyerSide;
        
        private System.Nullable<bool> _showDownloadDocument;
        
        /// <summary>
        /// DocId is a Nullable&lt;long&gt;, unlike the request's plain long DocumentId, so the
        /// reply can leave the id out entirely instead of sending 0.
        /// </summary>
        private System.Nullable<long> _docId;
        
        private string _processCodeBuyer;
        
        private string _processCodeSupplier;
        
        /// <summary>
        /// CheckTimestampBalance is nullable like the display flags, so null, true and false are
        /// three distinct values a receiver can see.
        /// </summary>
        private System.Nullable<bool> _checkTimestampBalance;
        
        private string _parentUniqueIdentifier;
        
        private string _market;
        
        /// <summary>
        /// The three entry lists, AllUsersHaveAccess and UsersAccessString are separate fields, and
        /// setting one never updates another. UsersAccessString therefore reflects the lists only
        /// if the handler builds it from them.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserEntryDataContract> _userEntries;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<UsersGroupEntryDataContract> _usersGroupEntries;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<BusinessUnitEntryDataContract> _businessUnitEntries;
        
        /// <summary>
        /// Null here is different from false. Reading .Value on an unset flag throws
        /// InvalidOperationException, while HasValue or GetValueOrDefault avoids that throw.
        /// </summary>
        private System.Nullable<bool> _allUsersHaveAccess;
        
        private string _usersAccessString;
        
        /// <summary>
        /// DocumentUploadedByUserCode and DocumentUploadedBy are two separate strings. The reply
        /// carries both and keeps no link between them.
        /// </summary>
        private string _documentUploadedByUserCode;
        
        /// <summary>
        /// NonSerialized excludes this field from [Serializable]-style formatting; inside this
        /// class it is used only by ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// No Name is set on any body member, so each part is named after its property, and
        /// renaming a property changes the wire contract for every client.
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
        public DocumentDataContract DocumentToDisplay
        {
            get
            {
                return this._documentToDisplay;
            }
            set
            {
                this._documentToDisplay = value;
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
        
        /// <summary>
        /// The getter returns the stored array itself, not a copy, so writing into the returned
        /// bytes changes what this message will send.
        /// </summary>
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
        public System.Nullable<bool> ShowEdit
        {
            get
            {
                return this._showEdit;
            }
            set
            {
                this._showEdit = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> UploadedByBuyerSide
        {
            get
            {
                return this._uploadedByBuyerSide;
            }
            set
            {
                this._uploadedByBuyerSide = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowDownloadDocument
        {
            get
            {
                return this._showDownloadDocument;
            }
            set
            {
                this._showDownloadDocument = value;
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
        public string DocumentUploadedByUserCode
        {
            get
            {
                return this._documentUploadedByUserCode;
            }
            set
            {
                this._documentUploadedByUserCode = value;
            }
        }
        
        /// <summary>
        /// The data contract serializer fills this with elements it cannot map to a member, and
        /// they are written back out when the object is serialized again.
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
    /// Adds nothing to the Generated base; every body member and ExtensionData come from there.
    /// </summary>
    [MessageContractAttribute()]
    public class InitDocumentDisplayModelResponseMessage : Generated.InitDocumentDisplayModelResponseMessageGenerated
    {
        #region Constructors
        /// <summary>
        /// The constructor is public and parameterless, so handler code and deserialization can
        /// both create an empty response before it is filled.
        /// </summary>
        public InitDocumentDisplayModelResponseMessage()
        {
        }
        #endregion
    }
}
