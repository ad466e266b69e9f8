/*
 * Generated data contract for a certificate to be created. Besides the inherited
 * EntityDataContract members, it has several dozen pass-through properties covering subject and
 * issuer, user and company identity and address, usage flags, validity dates, serial number,
 * thumbprint and raw bytes. No setter validates or converts anything, so the rules here come from
 * the DataMember attributes. Members with IsRequired=true must appear in incoming XML; optional
 * ones may be left out, and they then keep their type default. The hand-editable subclass renames
 * the contract on the wire and adds nothing else.
 */
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated
{
    using System.Runtime.Serialization;

    using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// Serializable also enables field-based runtime serialization of the backing fields. The
    /// create contract and the CUD list share this namespace, and changing it changes the XML
    /// namespace of every member element below, so existing senders would no longer match.
    /// </summary>
    [System.Serializable]
    [DataContract(Namespace = "http://www.services.example/receiver/Certificatekb")]
    public class BusinessCertificateReceiverCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Code is optional, so a missing element leaves it null. No member sets Order, so the
        /// serializer writes the base-class members first and then these ordinally by name, not in
        /// declaration order: AuthenticateUser, BinaryData, CertificateProfile,
        /// CertificateQualificationType, CertificateSerialNumber, Code and so on. Incoming elements
        /// must follow that order, because out-of-order ones are not read.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }
        private string _code;
        /// <summary>
        /// Subject is required, so the serializer rejects input that lacks a Subject element.
        /// IsRequired checks only that the element is present, so an element marked nil still
        /// passes and sets Subject to null.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Subject
        {
            get
            {
                return _subject;
            }
            set
            {
                _subject = value;
            }
        }
        private string _subject;
        /// <summary>
        /// Issuer is required like Subject and has the same presence-only check, so a nil Issuer
        /// also gets through.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Issuer
        {
            get
            {
                return _issuer;
            }
            set
            {
                _issuer = value;
            }
        }
        private string _issuer;
        /// <summary>
        /// IssuersXML is an optional string. Nothing here parses or checks it as XML, so any text
        /// is stored as given.
        /// </summary>
        [DataMember(IsRequired = false )]
        public string IssuersXML
        {
            get
            {
                return _issuersXML;
            }
            set
            {
                _issuersXML = value;
            }
        }
        private string _issuersXML;
        /// <summary>
        /// From here through UID every member is an optional string. Any of them missing from the
        /// XML stays null, and no setter trims, checks or compares them.
        /// </summary>
        [DataMember(IsRequired = false )]
        public string FullName
        {
            get
            {
                return _fullName;
            }
            set
            {
                _fullName = value;
            }
        }
        private string _fullName;
        [DataMember(IsRequired = false )]
        public string GivenName
        {
            get
            {
                return _givenName;
            }
            set
            {
                _givenName = value;
            }
        }
        private string _givenName;
        /// <summary>
        /// No DataMember sets Name, so each element name is the property name itself. Renaming
        /// SurName or any other property here changes the XML that senders must produce.
        /// </summary>
        [DataMember(IsRequired = false )]
        public string SurName
        {
            get
            {
                return _surName;
            }
            set
            {
                _surName = value;
            }
        }
        private string _surName;
        [DataMember(IsRequired = false )]
        public string Initials
        {
            get
            {
                return _initials;
            }
            set
            {
                _initials = value;
            }
        }
        private string _initials;
        [DataMember(IsRequired = false )]
        public string CompanyName
        {
            get
            {
                return _companyName;
            }
            set
            {
                _companyName = value;
            }
        }
        private string _companyName;
        [DataMember(IsRequired = false )]
        public string Department
        {
            get
            {
                return _department;
            }
            set
            {
                _department = value;
            }
        }
        private string _department;
        /// <summary>
        /// UserId and UserFiscalId are independent strings. Nothing links them to CompanyFiscalId
        /// or to the Register flags further down.
        /// </summary>
        [DataMember(IsRequired = false )]
        public string UserId
        {
            get
            {
                return _userId;
            }
            set
            {
                _userId = value;
            }
        }
        private string _userId;
        [DataMember(IsRequired = false )]
        public string UserFiscalId
        {
            get
            {
                return _userFiscalId;
            }
            set
            {
                _userFiscalId = value;
            }
        }
        private string _userFiscalId;
        [DataMember(IsRequired = false )]
        public string CompanyFiscalId
        {
            get
            {
                return _companyFiscalId;
            }
            set
            {
                _companyFiscalId = value;
            }
        }
        private string _companyFiscalId;
        /// <summary>
        /// The three Representative fields also stand alone. Nothing requires them when
        /// SignDocumentsWithRepresentation is true.
        /// </summary>
        [DataMember(IsRequired = false )]
        public string RepresentativeName
        {
            get
            {
                return _representativeName;
            }
            set
            {
                _representativeName = value;
            }
        }
        private string _representativeName;
        [DataMember(IsRequired = false )]
        public string RepresentativeId
        {
            get
            {
                return _representativeId;
            }
            set
            {
                _representativeId = value;
            }
        }
        private string _representativeId;
        [DataMember(IsRequired = false )]
        public string RepresentativeEmail
        {
            get
            {
                return _representativeEmail;
            }
            set
            {
                _representativeEmail = value;
            }
        }
        private string _representativeEmail;
        [DataMember(IsRequired = false )]
        public string Entitlement
        {
            get
            {
                return _entitlement;
            }
            set
            {
                _entitlement = value;
            }
        }
        private string _entitlement;
        [DataMember(IsRequired = false )]
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }
        private string _title;
        /// <summary>
        /// SerialNumber is an optional string, separate from the required CertificateSerialNumber
        /// further down. The contract keeps both and ties neither to the other.
        /// </summary>
        [DataMember(IsRequired = false )]
        public string SerialNumber
        {
            get
            {
                return _serialNumber;
            }
            set
            {
                _serialNumber = value;
            }
        }
        private string _serialNumber;
        /// <summary>
        /// The user address group, UserAddress through UserEmail, mirrors field for field the
        /// company group that follows.
        /// </summary>
        [DataMember(IsRequired = false )]
        public string UserAddress
        {
            get
            {
                return _userAddress;
            }
            set
            {
                _userAddress = value;
            }
        }
        private string _userAddress;
        [DataMember(IsRequired = false )]
        public string UserPostalCode
        {
            get
            {
                return _userPostalCode;
            }
            set
            {
                _userPostalCode = value;
            }
        }
        private string _userPostalCode;
        [DataMember(IsRequired = false )]
        public string UserState
        {
            get
            {
                return _userState;
            }
            set
            {
                _userState = value;
            }
        }
        private string _userState;
        [DataMember(IsRequired = false )]
        public string UserLocation
        {
            get
            {
                return _userLocation;
            }
            set
            {
                _userLocation = value;
            }
        }
        private string _userLocation;
        [DataMember(IsRequired = false )]
        public string UserCity
        {
            get
            {
                return _userCity;
            }
            set
            {
                _userCity = value;
            }
        }
        private string _userCity;
        [DataMember(IsRequired = false )]
        public string UserCountry
        {
            get
            {
                return _userCountry;
            }
            set
            {
                _userCountry = value;
            }
        }
        private string _userCountry;
        [DataMember(IsRequired = false )]
        public string UserEmail
        {
            get
            {
                return _userEmail;
            }
            set
            {
                _userEmail = value;
            }
        }
        private string _userEmail;
        /// <summary>
        /// Each company address field is optional and is filled independently of RegisterCompany.
        /// </summary>
        [DataMember(IsRequired = false )]
        public string CompanyAddress
        {
            get
            {
                return _companyAddress;
            }
            set
            {
                _companyAddress = value;
            }
        }
        private string _companyAddress;
        [DataMember(IsRequired = false )]
        public string CompanyPostalCode
        {
            get
            {
                return _companyPostalCode;
            }
            set
            {
                _companyPostalCode = value;
            }
        }
        private string _companyPostalCode;
        [DataMember(IsRequired = false )]
        public string CompanyState
        {
            get
            {
                return _companyState;
            }
            set
            {
                _companyState = value;
            }
        }
        private string _companyState;
        [DataMember(IsRequired = false )]
        public string CompanyLocation
        {
            get
            {
                return _companyLocation;
            }
            set
            {
                _companyLocation = value;
            }
        }
        private string _companyLocation;
        [DataMember(IsRequired = false )]
        public string CompanyCity
        {
            get
            {
                return _companyCity;
            }
            set
            {
                _companyCity = value;
            }
        }
        private string _companyCity;
        [DataMember(IsRequired = false )]
        public string CompanyCountry
        {
            get
            {
                return _companyCountry;
            }
            set
            {
                _companyCountry = value;
            }
        }
        private string _companyCountry;
        [DataMember(IsRequired = false )]
        public string CompanyEmail
        {
            get
            {
                return _companyEmail;
            }
            set
            {
                _companyEmail = value;
            }
        }
        private string _companyEmail;
        /// <summary>
        /// TermsOfUse, CertificateProfile and Generation are free-form strings, and no set of
        /// allowed values is enforced here.
        /// </summary>
        [DataMember(IsRequired = false )]
        public string TermsOfUse
        {
            get
            {
                return _termsOfUse;
            }
            set
            {
                _termsOfUse = value;
            }
        }
        private string _termsOfUse;
        [DataMember(IsRequired = false )]
        public string CertificateProfile
        {
            get
            {
                return _certificateProfile;
            }
            set
            {
                _certificateProfile = value;
            }
        }
        private string _certificateProfile;
        [DataMember(IsRequired = false )]
        public string Generation
        {
            get
            {
                return _generation;
            }
            set
            {
                _generation = value;
            }
        }
        private string _generation;
        [DataMember(IsRequired = false )]
        public string DomainComponent
        {
            get
            {
                return _domainComponent;
            }
            set
            {
                _domainComponent = value;
            }
        }
        private string _domainComponent;
        [DataMember(IsRequired = false )]
        public string DistinguishedNameQualifier
        {
            get
            {
                return _distinguishedNameQualifier;
            }
            set
            {
                _distinguishedNameQualifier = value;
            }
        }
        private string _distinguishedNameQualifier;
        /// <summary>
        /// UID closes the run of optional strings. After it, every member is required except
        /// OCSPLocation, PELDAVELAddress and BinaryData.
        /// </summary>
        [DataMember(IsRequired = false )]
        public string UID
        {
            get
            {
                return _uID;
            }
            set
            {
                _uID = value;
            }
        }
        private string _uID;
        /// <summary>
        /// ValidFrom is a required DateTime, so a missing element fails deserialization instead of
        /// becoming DateTime.MinValue. The value is stored as given, including its Kind, with no
        /// conversion to UTC.
        /// </summary>
        [DataMember(IsRequired = true )]
        public System.DateTime ValidFrom
        {
            get
            {
                return _validFrom;
            }
            set
            {
                _validFrom = value;
            }
        }
        private System.DateTime _validFrom;
        /// <summary>
        /// ValidTo is set independently of ValidFrom, and neither setter looks at the other.
        /// </summary>
        [DataMember(IsRequired = true )]
        public System.DateTime ValidTo
        {
            get
            {
                return _validTo;
            }
            set
            {
                _validTo = value;
            }
        }
        private System.DateTime _validTo;
        /// <summary>
        /// RegisterUser is a required bool. Without IsRequired, a missing element would read as
        /// false; requiring it makes a sender state false explicitly. The same holds for each flag
        /// down to IsRecognized.
        /// </summary>
        [DataMember(IsRequired = true )]
        public System.Boolean RegisterUser
        {
            get
            {
                return _registerUser;
            }
            set
            {
                _registerUser = value;
            }
        }
        private System.Boolean _registerUser;
        /// <summary>
        /// RegisterCompany does not depend on the company fields above. A value of true with all of
        /// those fields null is accepted here.
        /// </summary>
        [DataMember(IsRequired = true )]
        public System.Boolean RegisterCompany
        {
            get
            {
                return _registerCompany;
            }
            set
            {
                _registerCompany = value;
            }
        }
        private System.Boolean _registerCompany;
        /// <summary>
        /// AuthenticateUser is set on its own, with no link to the other flags.
        /// </summary>
        [DataMember(IsRequired = true )]
        public System.Boolean AuthenticateUser
        {
            get
            {
                return _authenticateUser;
            }
            set
            {
                _authenticateUser = value;
            }
        }
        private System.Boolean _authenticateUser;
        [DataMember(IsRequired = true )]
        public System.Boolean SignDocuments
        {
            get
            {
                return _signDocuments;
            }
            set
            {
                _signDocuments = value;
            }
        }
        private System.Boolean _signDocuments;
        /// <summary>
        /// SignDocumentsWithRepresentation is independent of SignDocuments, so the two flags may be
        /// combined in any way.
        /// </summary>
        [DataMember(IsRequired = true )]
        public System.Boolean SignDocumentsWithRepresentation
        {
            get
            {
                return _signDocumentsWithRepresentation;
            }
            set
            {
                _signDocumentsWithRepresentation = value;
            }
        }
        private System.Boolean _signDocumentsWithRepresentation;
        /// <summary>
        /// DataEncryption is likewise independent of KeyUsage further down.
        /// </summary>
        [DataMember(IsRequired = true )]
        public System.Boolean DataEncryption
        {
            get
            {
                return _dataEncryption;
            }
            set
            {
                _dataEncryption = value;
            }
        }
        private System.Boolean _dataEncryption;
        [DataMember(IsRequired = true )]
        public System.Boolean IsRecognized
        {
            get
            {
                return _isRecognized;
            }
            set
            {
                _isRecognized = value;
            }
        }
        private System.Boolean _isRecognized;
        /// <summary>
        /// Validity is a required reference member and is checked for presence only, so a nil
        /// element still yields null.
        /// </summary>
        [DataMember(IsRequired = true )]
        public ValidityDataContract Validity
        {
            get
            {
                return _validity;
            }
            set
            {
                _validity = value;
            }
        }
        private ValidityDataContract _validity;
        /// <summary>
        /// CertificateSerialNumber is required, unlike SerialNumber. A nil element still passes the
        /// presence check and leaves it null.
        /// </summary>
        [DataMember(IsRequired = true )]
        public string CertificateSerialNumber
        {
            get
            {
                return _certificateSerialNumber;
            }
            set
            {
                _certificateSerialNumber = value;
            }
        }
        private string _certificateSerialNumber;
        /// <summary>
        /// KeyUsage is a required free-form string. Nothing here ties it to the usage flags above.
        /// </summary>
        [DataMember(IsRequired = true )]
        public string KeyUsage
        {
            get
            {
                return _keyUsage;
            }
            set
            {
                _keyUsage = value;
            }
        }
        private string _keyUsage;
        /// <summary>
        /// OCSPLocation and PELDAVELAddress are optional, so either may be absent and stay null.
        /// </summary>
        [DataMember(IsRequired = false )]
        public string OCSPLocation
        {
            get
            {
                return _oCSPLocation;
            }
            set
            {
                _oCSPLocation = value;
            }
        }
        private string _oCSPLocation;
        [DataMember(IsRequired = false )]
        public string PELDAVELAddress
        {
            get
            {
                return _peldaVelAddress;
            }
            set
            {
                _peldaVelAddress = value;
            }
        }
        private string _peldaVelAddress;
        /// <summary>
        /// ThumbPrint is a required string, stored as given with no format or length check.
        /// </summary>
        [DataMember(IsRequired = true )]
        public string ThumbPrint
        {
            get
            {
                return _thumbPrint;
            }
            set
            {
                _thumbPrint = value;
            }
        }
        private string _thumbPrint;
        /// <summary>
        /// CertificateQualificationType is required like ThumbPrint, and a nil element passes the
        /// presence check.
        /// </summary>
        [DataMember(IsRequired = true )]
        public CertificateQualificationTypeDataContract CertificateQualificationType
        {
            get
            {
                return _certificateQualificationType;
            }
            set
            {
                _certificateQualificationType = value;
            }
        }
        private CertificateQualificationTypeDataContract _certificateQualificationType;
        /// <summary>
        /// BinaryData is an optional byte array. The setter keeps the caller's array reference
        /// rather than a copy, so later writes to that array show through this property.
        /// </summary>
        [DataMember(IsRequired = false )]
        public System.Byte[] BinaryData
        {
            get
            {
                return _binaryData;
            }
            set
            {
                _binaryData = value;
            }
        }
        private System.Byte[] _binaryData;
        /// <summary>
        /// Id is a required Int64, so an absent Id element makes deserialization fail instead of
        /// leaving 0. Although Id is declared last, it is written in its ordinal name position, for
        /// example between GivenName and Initials.
        /// </summary>
        [DataMember(IsRequired = true )]
        public System.Int64 Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        private System.Int64 _id;

        /// <summary>
        /// NonSerialized keeps the extension data out of the field-based serialization that
        /// [Serializable] enables.
        /// </summary>
        [System.NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// This is the IExtensibleDataObject slot. The data-contract serializer stores elements it
        /// does not recognize here and writes them back out when this object is serialized again,
        /// so extra members from newer senders survive a round trip.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
}
