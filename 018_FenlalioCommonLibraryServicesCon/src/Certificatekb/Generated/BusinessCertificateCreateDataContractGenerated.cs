#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated
{
    using System;
    
    
    /// <summary>
    /// BusinessCertificateCreate Data Contract
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Certificatekb")]
    public class BusinessCertificateCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _code;
        
        private string _subject;
        
        private string _issuer;
        
        private string _issuersXML;
        
        private string _fullName;
        
        private string _givenName;
        
        private string _surName;
        
        private string _initials;
        
        private string _companyName;
        
        private string _department;
        
        private string _userId;
        
        private string _userFiscalId;
        
        private string _companyFiscalId;
        
        private string _representativeName;
        
        private string _representativeId;
        
        private string _representativeEmail;
        
        private string _entitlement;
        
        private string _title;
        
        private string _serialNumber;
        
        private string _userAddress;
        
        private string _userPostalCode;
        
        private string _userState;
        
        private string _userLocation;
        
        private string _userCity;
        
        private string _userCountry;
        
        private string _userEmail;
        
        private string _companyAddress;
        
        private string _companyPostalCode;
        
        private string _companyState;
        
        private string _companyLocation;
        
        private string _companyCity;
        
        private string _companyCountry;
        
        private string _companyEmail;
        
        private string _termsOfUse;
        
        private string _certificateProfile;
        
        private string _generation;
        
        private string _domainComponent;
        
        private string _distinguishedNameQualifier;
        
        private string _uID;
        
        /// <summary>
        /// A value-type field, so an instance that is built in code and never assigned holds
        /// DateTime.MinValue here. That value is serialized like any other because nothing checks
        /// it.
        /// </summary>
        private System.DateTime _validFrom;
        
        private System.DateTime _validTo;
        
        /// <summary>
        /// The seven bool fields from here through _isRecognized start as false on a new instance.
        /// Each one has a required property, so its element must appear in any message that is
        /// read.
        /// </summary>
        private bool _registerUser;
        
        private bool _registerCompany;
        
        private bool _authenticateUser;
        
        private bool _signDocuments;
        
        private bool _signDocumentsWithRepresentation;
        
        private bool _dataEncryption;
        
        private bool _isRecognized;

        /// <summary>
        /// Nullable, so three states travel: true, false or null. Null is also what an absent
        /// element leaves after reading. The other Nullable&lt;bool&gt; fields below behave the
        /// same way.
        /// </summary>
        private Nullable<bool> _requiresPassword;

        /// <summary>
        /// Holds a reference to a ValidityDataContract object, and the getter hands out that same
        /// object. Changes made through the returned reference therefore show up in this contract
        /// as well.
        /// </summary>
        private ValidityDataContract _validity;

        private string _certificateSerialNumber;

        private string _keyUsage;

        private string _oCSPLocation;

        private string _peldaVelAddress;
        
        private string _thumbPrint;

        private CertificateQualificationTypeDataContract _certificateQualificationType;

        /// <summary>
        /// The array is stored and returned by reference, not copied. Mutating the array after
        /// setting it, or the one returned by the getter, changes this contract's data.
        /// </summary>
        private byte[] _binaryData;

        private Nullable<bool> _otherValidation;

        private string _otherValidationMessage;

        private Nullable<bool> _loginWithCertificateWithoutProperValidation;

        private Nullable<bool> _noCRLorOCSP;

        /// <summary>
        /// Starts at 0 on a new instance. The contract requires the element when reading but puts
        /// no constraint on its value.
        /// </summary>
        private long _id;

        /// <summary>
        /// Stays null unless a value is set, or a message supplies one, because the member is
        /// optional.
        /// </summary>
        private Nullable<long> _signatureBusinessCertificateId;

        /// <summary>
        /// [NonSerialized] leaves this out of field-based serialization under [Serializable], so
        /// that path loses any unknown elements captured here. DataContractSerializer fills and
        /// writes it through the ExtensionData property instead.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// IsRequired=false lets DataContractSerializer accept a message with no Code element and
        /// leave the property null. No Name or Order is given, so the element is named after the
        /// property and placed in alphabetical member order. Renaming this property therefore
        /// changes the wire format for existing callers.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }

        /// <summary>
        /// IsRequired=true makes DataContractSerializer throw a SerializationException while
        /// reading if the Subject element is missing. An element marked nil still counts as
        /// present, so this does not guarantee a non-null string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Subject
        {
            get
            {
                return this._subject;
            }
            set
            {
                this._subject = value;
            }
        }

        /// <summary>
        /// Required like Subject. Only the presence of the element is enforced on read, not its
        /// content, so an empty string or a nil element both pass.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Issuer
        {
            get
            {
                return this._issuer;
            }
            set
            {
                this._issuer = value;
            }
        }

        /// <summary>
        /// Carried as an ordinary string, so any markup inside it is escaped as text on the wire
        /// rather than nested as child elements. Nothing here parses or checks it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string IssuersXML
        {
            get
            {
                return this._issuersXML;
            }
            set
            {
                this._issuersXML = value;
            }
        }
        
        /// <summary>
        /// FullName, GivenName, SurName and Initials are independent optional strings. No code here
        /// derives one from the others or keeps them consistent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string FullName
        {
            get
            {
                return this._fullName;
            }
            set
            {
                this._fullName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string GivenName
        {
            get
            {
                return this._givenName;
            }
            set
            {
                this._givenName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SurName
        {
            get
            {
                return this._surName;
            }
            set
            {
                this._surName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Initials
        {
            get
            {
                return this._initials;
            }
            set
            {
                this._initials = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyName
        {
            get
            {
                return this._companyName;
            }
            set
            {
                this._companyName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Department
        {
            get
            {
                return this._department;
            }
            set
            {
                this._department = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserId
        {
            get
            {
                return this._userId;
            }
            set
            {
                this._userId = value;
            }
        }
        
        /// <summary>
        /// Kept as a string, so leading zeros and non-digit characters survive exactly as sent. No
        /// format check is applied.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserFiscalId
        {
            get
            {
                return this._userFiscalId;
            }
            set
            {
                this._userFiscalId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyFiscalId
        {
            get
            {
                return this._companyFiscalId;
            }
            set
            {
                this._companyFiscalId = value;
            }
        }
        
        /// <summary>
        /// The three Representative* members are optional and separate from the user and company
        /// fields. No code here ties them to SignDocumentsWithRepresentation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string RepresentativeName
        {
            get
            {
                return this._representativeName;
            }
            set
            {
                this._representativeName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string RepresentativeId
        {
            get
            {
                return this._representativeId;
            }
            set
            {
                this._representativeId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string RepresentativeEmail
        {
            get
            {
                return this._representativeEmail;
            }
            set
            {
                this._representativeEmail = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Entitlement
        {
            get
            {
                return this._entitlement;
            }
            set
            {
                this._entitlement = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                this._title = value;
            }
        }
        
        /// <summary>
        /// Distinct from the required CertificateSerialNumber further down. This one is optional,
        /// and the two values are never compared or copied into each other here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SerialNumber
        {
            get
            {
                return this._serialNumber;
            }
            set
            {
                this._serialNumber = value;
            }
        }

        /// <summary>
        /// The User* address block and the Company* block further down have matching members. All
        /// of them are optional strings with no shared normalization.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserAddress
        {
            get
            {
                return this._userAddress;
            }
            set
            {
                this._userAddress = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserPostalCode
        {
            get
            {
                return this._userPostalCode;
            }
            set
            {
                this._userPostalCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserState
        {
            get
            {
                return this._userState;
            }
            set
            {
                this._userState = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserLocation
        {
            get
            {
                return this._userLocation;
            }
            set
            {
                this._userLocation = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserCity
        {
            get
            {
                return this._userCity;
            }
            set
            {
                this._userCity = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserCountry
        {
            get
            {
                return this._userCountry;
            }
            set
            {
                this._userCountry = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserEmail
        {
            get
            {
                return this._userEmail;
            }
            set
            {
                this._userEmail = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyAddress
        {
            get
            {
                return this._companyAddress;
            }
            set
            {
                this._companyAddress = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyPostalCode
        {
            get
            {
                return this._companyPostalCode;
            }
            set
            {
                this._companyPostalCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyState
        {
            get
            {
                return this._companyState;
            }
            set
            {
                this._companyState = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyLocation
        {
            get
            {
                return this._companyLocation;
            }
            set
            {
                this._companyLocation = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyCity
        {
            get
            {
                return this._companyCity;
            }
            set
            {
                this._companyCity = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyCountry
        {
            get
            {
                return this._companyCountry;
            }
            set
            {
                this._companyCountry = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyEmail
        {
            get
            {
                return this._companyEmail;
            }
            set
            {
                this._companyEmail = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string TermsOfUse
        {
            get
            {
                return this._termsOfUse;
            }
            set
            {
                this._termsOfUse = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CertificateProfile
        {
            get
            {
                return this._certificateProfile;
            }
            set
            {
                this._certificateProfile = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Generation
        {
            get
            {
                return this._generation;
            }
            set
            {
                this._generation = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DomainComponent
        {
            get
            {
                return this._domainComponent;
            }
            set
            {
                this._domainComponent = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DistinguishedNameQualifier
        {
            get
            {
                return this._distinguishedNameQualifier;
            }
            set
            {
                this._distinguishedNameQualifier = value;
            }
        }
        
        /// <summary>
        /// The element is named UID, after the property, even though the backing field is _uID.
        /// Only the property name reaches the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UID
        {
            get
            {
                return this._uID;
            }
            set
            {
                this._uID = value;
            }
        }
        
        /// <summary>
        /// Required on read. Nothing in this class checks that ValidFrom comes before ValidTo, so
        /// an inverted or default range is stored and sent as given. DataContractSerializer writes
        /// the value's DateTimeKind with it, for example a trailing Z for a UTC value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime ValidFrom
        {
            get
            {
                return this._validFrom;
            }
            set
            {
                this._validFrom = value;
            }
        }
        
        /// <summary>
        /// Required like ValidFrom. A caller that never sets it sends DateTime.MinValue without
        /// failing, because the required check applies only when a message is read.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime ValidTo
        {
            get
            {
                return this._validTo;
            }
            set
            {
                this._validTo = value;
            }
        }
        
        /// <summary>
        /// A bool cannot be null, so with default settings a writer always emits these required
        /// flags, and a reader rejects any message that omits one. Keep EmitDefaultValue at its
        /// default, because combining false with IsRequired=true makes writing a false value throw.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool RegisterUser
        {
            get
            {
                return this._registerUser;
            }
            set
            {
                this._registerUser = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool RegisterCompany
        {
            get
            {
                return this._registerCompany;
            }
            set
            {
                this._registerCompany = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AuthenticateUser
        {
            get
            {
                return this._authenticateUser;
            }
            set
            {
                this._authenticateUser = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool SignDocuments
        {
            get
            {
                return this._signDocuments;
            }
            set
            {
                this._signDocuments = value;
            }
        }
        
        /// <summary>
        /// Independent of SignDocuments. Both may be true, both false, or either alone, since no
        /// setter looks at the other flag.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool SignDocumentsWithRepresentation
        {
            get
            {
                return this._signDocumentsWithRepresentation;
            }
            set
            {
                this._signDocumentsWithRepresentation = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool DataEncryption
        {
            get
            {
                return this._dataEncryption;
            }
            set
            {
                this._dataEncryption = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsRecognized
        {
            get
            {
                return this._isRecognized;
            }
            set
            {
                this._isRecognized = value;
            }
        }

        /// <summary>
        /// Optional and nullable. A missing element yields null, and a null value is written as a
        /// nil element because EmitDefaultValue keeps its default of true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Nullable<bool> RequiresPassword
        {
            get
            {
                return this._requiresPassword;
            }
            set
            {
                this._requiresPassword = value;
            }
        }

        /// <summary>
        /// Required on read, but a nil element passes that check, so a reader can still end up with
        /// null here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ValidityDataContract Validity
        {
            get
            {
                return this._validity;
            }
            set
            {
                this._validity = value;
            }
        }

        /// <summary>
        /// Required and typed as a string, so its format is whatever the sender chose. Nothing here
        /// normalizes case or separators.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CertificateSerialNumber
        {
            get
            {
                return this._certificateSerialNumber;
            }
            set
            {
                this._certificateSerialNumber = value;
            }
        }

        /// <summary>
        /// Required single free-form string. The boolean usage flags above are separate members and
        /// are not derived from it or checked against it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string KeyUsage
        {
            get
            {
                return this._keyUsage;
            }
            set
            {
                this._keyUsage = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string OCSPLocation
        {
            get
            {
                return this._oCSPLocation;
            }
            set
            {
                this._oCSPLocation = value;
            }
        }

        /// <summary>
        /// The element is named PELDAVELAddress, exactly as the property is spelled, which differs
        /// in case from the field _peldaVelAddress. Serialization follows the property.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string PELDAVELAddress
        {
            get
            {
                return this._peldaVelAddress;
            }
            set
            {
                this._peldaVelAddress = value;
            }
        }
        
        /// <summary>
        /// Required string, stored exactly as sent, with no trimming or case change applied here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ThumbPrint
        {
            get
            {
                return this._thumbPrint;
            }
            set
            {
                this._thumbPrint = value;
            }
        }

        /// <summary>
        /// Required on read. How the value itself is encoded depends on the
        /// CertificateQualificationTypeDataContract type, not on this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CertificateQualificationTypeDataContract CertificateQualificationType
        {
            get
            {
                return this._certificateQualificationType;
            }
            set
            {
                this._certificateQualificationType = value;
            }
        }

        /// <summary>
        /// Optional. A message without this element leaves the property null, whereas an empty
        /// array is a distinct, non-null value. DataContractSerializer writes the bytes as base64
        /// text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public byte[] BinaryData
        {
            get
            {
                return this._binaryData;
            }
            set
            {
                this._binaryData = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Nullable<bool> OtherValidation
        {
            get
            {
                return this._otherValidation;
            }
            set
            {
                this._otherValidation = value;
            }
        }

        /// <summary>
        /// Independent of OtherValidation: either can be set without the other. No rule here clears
        /// the message when the flag is null or true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string OtherValidationMessage
        {
            get
            {
                return this._otherValidationMessage;
            }
            set
            {
                this._otherValidationMessage = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Nullable<bool> LoginWithCertificateWithoutProperValidation
        {
            get
            {
                return this._loginWithCertificateWithoutProperValidation;
            }
            set
            {
                this._loginWithCertificateWithoutProperValidation = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Nullable<bool> NoCRLorOCSP
        {
            get
            {
                return this._noCRLorOCSP;
            }
            set
            {
                this._noCRLorOCSP = value;
            }
        }

        /// <summary>
        /// Required on read even in this create shape, so a sender must include an Id element. The
        /// value is whatever the caller assigned, or 0 if it assigned nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// Optional nullable long. An absent or nil element both read back as null, while a present
        /// value is restored unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Nullable<long> SignatureBusinessCertificateId
        {
            get
            {
                return this._signatureBusinessCertificateId;
            }
            set
            {
                this._signatureBusinessCertificateId = value;
            }
        }
        
        /// <summary>
        /// Belongs to IExtensibleDataObject and is not a data member. When DataContractSerializer
        /// reads elements this class does not declare, it keeps them here and writes them back the
        /// next time the same instance is serialized, so passing an instance through does not drop
        /// them. Replacing or clearing this value discards what was kept.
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

namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb
{    
    /// <summary>
    /// BusinessCertificateCreate Data Contract
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BusinessCertificateCreate", Namespace="http://www.alnedex.pt/commonlibrary/Certificatekb")]
    public class BusinessCertificateCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated.BusinessCertificateCreateDataContractGenerated
    {
    }
}

#pragma warning restore 1591
