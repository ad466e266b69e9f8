/*
 * Defines the XML shape of the certificate update record in the Certificatekb namespace. A base
 * class of plain get/set properties over private fields is published as
 * BusinessCertificateReceiverUpdate through an empty subclass. Its members match
 * BusinessCertificateReceiverDataContractGenerated one for one in name, type and required flag,
 * plus a required int VersionNumber. When reading, the DataContractSerializer enforces required
 * elements, leaves absent optional ones at their defaults and keeps unrecognized elements in
 * ExtensionData for the next write. No property validates or transforms its value.
 */
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated 
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// With no Name set, the base contract takes the class name as its XML name. No member sets
    /// Order, so members are written in ordinal name order. VersionNumber is therefore written last
    /// at this level: 'ValidFrom', 'ValidTo', 'Validity' and 'VersionNumber' all start with 'V',
    /// and 'Va' sorts before 'Ve'.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.example/receiver/Certificatekb")]

    [System.SerializableAttribute()]
    public class BusinessCertificateReceiverUpdateDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Optional. If the element is absent, Code stays null; if the element is present but
        /// empty, Code becomes an empty string.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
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
        /// Subject and Issuer are required, so a message missing either element fails to
        /// deserialize with a SerializationException. The IssuersXML element next to them may be
        /// left out.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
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
        
        [DataMemberAttribute(IsRequired=true)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        /// The personal-name fields are independent optional strings. Nothing in this class
        /// combines GivenName and SurName into FullName or checks that they agree.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        /// <summary>
        /// CompanyName and Department have no user-side counterpart in this class and, like the
        /// other descriptive strings, are optional.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        /// Representative name, id and email are optional even though
        /// SignDocumentsWithRepresentation is required. This class does not tie them together.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        /// SerialNumber is an optional string, separate from the required CertificateSerialNumber
        /// below. Each is its own element, so setting one never affects the other.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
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
        /// From UserAddress to CompanyEmail, the user and company fields mirror each other:
        /// address, postal code, state, location, city, country and email. Each is a separate
        /// optional element, so an update can carry one side and leave the other null.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        /// ValidFrom and ValidTo are required DateTime members, so a missing element throws rather
        /// than defaulting to DateTime.MinValue. Neither setter compares the two, so a range with
        /// ValidTo before ValidFrom passes through this class unchanged.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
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
        
        [DataMemberAttribute(IsRequired=true)]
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
        /// Every flag from RegisterUser through IsRecognized is required, so an update must state
        /// each one explicitly. An omitted flag is a deserialization error, not an implicit false.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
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
        
        [DataMemberAttribute(IsRequired=true)]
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
        
        [DataMemberAttribute(IsRequired=true)]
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
        
        [DataMemberAttribute(IsRequired=true)]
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
        
        [DataMemberAttribute(IsRequired=true)]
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
        
        [DataMemberAttribute(IsRequired=true)]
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
        
        [DataMemberAttribute(IsRequired=true)]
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
        /// A ValidityDataContract reference kept apart from ValidFrom and ValidTo. The required
        /// check is on the element's presence only, so code reading this property should still
        /// allow for null.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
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
        
        [DataMemberAttribute(IsRequired=true)]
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
        /// KeyUsage and ThumbPrint are required strings stored as received. This class does no
        /// parsing or normalization of them.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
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
        
        /// <summary>
        /// OCSPLocation and PELDAVELAddress are optional pass-through strings. An update that omits
        /// them leaves these properties null on the receiving side.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=true)]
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
        /// Required member of type CertificateQualificationTypeDataContract. Its element must be
        /// present for the update to deserialize.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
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
        /// The serializer writes byte arrays as base64 text. BinaryData is optional and stays null
        /// when not sent.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public byte[] BinaryData
        {
            get
            {
                return this._binaryData;
            }
            // Stores the given array by reference, so later edits to that array show up in this
            // object and in whatever it serializes next.
            set
            {
                this._binaryData = value;
            }
        }
        
        /// <summary>
        /// Id is required, so an update without it fails to deserialize. An instance built in code
        /// and never assigned an Id sends 0.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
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
        /// VersionNumber is the only member that BusinessCertificateReceiverDataContractGenerated
        /// lacks. It is a required int, so a missing element is an error and an unset instance
        /// built in code sends 0. This class does nothing else with the value.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            set
            {
                this._versionNumber = value;
            }
        }
        
        /// <summary>
        /// The serializer reads and writes through the DataMember properties above, not through
        /// these fields. Renaming a field leaves the XML unchanged, while renaming a property
        /// renames its element because no DataMember sets Name.
        /// </summary>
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
        /// Value-type fields start at DateTime.MinValue, false or 0. Required checks run only when
        /// reading, so these defaults are written out if an instance built in code never assigns
        /// them.
        /// </summary>
        private System.DateTime _validFrom;
        
        private System.DateTime _validTo;
        
        private bool _registerUser;
        
        private bool _registerCompany;
        
        private bool _authenticateUser;
        
        private bool _signDocuments;
        
        private bool _signDocumentsWithRepresentation;
        
        private bool _dataEncryption;
        
        private bool _isRecognized;
        
        private ValidityDataContract _validity;
        
        private string _certificateSerialNumber;
        
        private string _keyUsage;
        
        private string _oCSPLocation;
        
        private string _peldaVelAddress;
        
        private string _thumbPrint;
        
        private CertificateQualificationTypeDataContract _certificateQualificationType;
        
        private byte[] _binaryData;
        
        private long _id;

        private int _versionNumber;

        /// <summary>
        /// [NonSerialized] excludes the unknown-element store from the runtime serialization that
        /// [Serializable] enables, so captured extra elements do not travel that way.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// On read, DataContractSerializer puts elements it does not recognize here, and on write
        /// it emits them again. An update from a sender with a wider contract therefore keeps those
        /// extra elements when passed on, unless this property is replaced or cleared.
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


namespace Fenlalio.Receiver.Services.Contracts.Certificatekb 
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Adds no members. Its attribute gives the XML contract the name
    /// BusinessCertificateReceiverUpdate in the same namespace, and every data member comes from
    /// the base class.
    /// </summary>
    [DataContractAttribute(Name="BusinessCertificateReceiverUpdate", Namespace="http://schemas.example/receiver/Certificatekb")]
    [System.SerializableAttribute()]
    public class BusinessCertificateReceiverUpdateDataContract : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.BusinessCertificateReceiverUpdateDataContractGenerated
    {
    }
}
