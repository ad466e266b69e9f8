/*
 * Defines the wire shape of a business certificate record for DataContractSerializer. It has the
 * same members, types and required flags as BusinessCertificateCreateDataContractGenerated:
 * certificate identity and validity, person and company details, usage flags, raw certificate
 * bytes and two identifiers. Each property simply returns or replaces its private field, so the
 * class enforces nothing beyond the serializer's read-time check that the 17 IsRequired=true
 * members are present. The DataContractAttribute sets no Name, so the contract is published under
 * the class name in the given namespace. CS1591 is suppressed for the whole file and restored at
 * its end.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated
{
    using System;
    
    
    /// <summary>
    /// BusinessCertificate Data Contract
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Certificatekb")]
    public class BusinessCertificateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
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
        /// DateTime is a value type, so an unassigned instance carries DateTime.MinValue here. That
        /// value is sent as is, since no code in this class treats it as "not set".
        /// </summary>
        private System.DateTime _validFrom;
        
        private System.DateTime _validTo;
        
        /// <summary>
        /// This and the other six bool fields up to _isRecognized start as false. Their properties
        /// are all required, so a reader demands each element.
        /// </summary>
        private bool _registerUser;
        
        private bool _registerCompany;
        
        private bool _authenticateUser;
        
        private bool _signDocuments;
        
        private bool _signDocumentsWithRepresentation;
        
        private bool _dataEncryption;
        
        private bool _isRecognized;

        /// <summary>
        /// A Nullable&lt;bool&gt; keeps null apart from false. The same holds for _otherValidation,
        /// _loginWithCertificateWithoutProperValidation and _noCRLorOCSP below.
        /// </summary>
        private Nullable<bool> _requiresPassword;

        /// <summary>
        /// Holds a reference to a ValidityDataContract object, and the getter returns that same
        /// reference rather than a copy. Edits made through it therefore change this record.
        /// </summary>
        private ValidityDataContract _validity;

        private string _certificateSerialNumber;

        private string _keyUsage;

        private string _oCSPLocation;

        private string _peldaVelAddress;
        
        private string _thumbPrint;

        private CertificateQualificationTypeDataContract _certificateQualificationType;

        /// <summary>
        /// Shared by reference in both directions. Whoever holds the array passed to the setter, or
        /// the one returned by the getter, can change these bytes afterwards.
        /// </summary>
        private byte[] _binaryData;

        private Nullable<bool> _otherValidation;

        private string _otherValidationMessage;

        private Nullable<bool> _loginWithCertificateWithoutProperValidation;

        private Nullable<bool> _noCRLorOCSP;

        /// <summary>
        /// 0 until assigned. The contract only checks that the element exists when reading, not
        /// what number it holds.
        /// </summary>
        private long _id;

        /// <summary>
        /// Null unless assigned or read from a message, because the member is optional.
        /// </summary>
        private Nullable<long> _signatureBusinessCertificateId;

        /// <summary>
        /// Marked [NonSerialized] so field-based serialization under [Serializable] skips it.
        /// Unknown elements stored here survive only DataContractSerializer round trips, through
        /// ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The element takes the property name Code, in the namespace from the
        /// DataContractAttribute. Because no Order is set, members are written in alphabetical
        /// order, so renaming a property can change both an element name and its position.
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
        /// When reading, a missing Subject element makes DataContractSerializer throw a
        /// SerializationException. A nil element is still accepted, so Subject may come back null.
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
        /// Presence is enforced on read and content is not: an empty or nil Issuer is accepted.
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
        /// A plain string member, so any XML it contains is escaped as character data when
        /// serialized. This class never parses it.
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
        /// The name parts FullName, GivenName, SurName and Initials are kept separately. No setter
        /// builds one from the others or keeps them in step.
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
        /// Stored verbatim as a string, so a value such as 012345 keeps its leading zero. No checks
        /// apply.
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
        /// Optional, like RepresentativeId and RepresentativeEmail. These three members are not
        /// linked to SignDocumentsWithRepresentation by any code here.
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
        /// Optional and separate from the required CertificateSerialNumber. Neither member is
        /// filled in from the other.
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
        /// The user address members here mirror the company address members further down. All of
        /// them are optional strings taken as given.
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
        /// Serialized under the property name UID; the field name _uID plays no part on the wire.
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
        /// Required on read. No ordering between ValidFrom and ValidTo is enforced, so a range
        /// whose start follows its end is kept and sent unchanged. The DateTimeKind travels with
        /// the value, with a trailing Z for UTC.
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
        /// Required only when reading. Serializing an instance whose ValidTo was never set succeeds
        /// and sends DateTime.MinValue.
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
        /// Being a non-nullable bool, this and the next six required flags are always written with
        /// default settings, and a message lacking any of them fails to deserialize. Setting
        /// EmitDefaultValue to false on any of them would make writing false throw, because
        /// IsRequired is true.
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
        /// Not linked to SignDocuments: any combination of the two flags is stored as given.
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
        /// Optional. A missing element leaves null, and null is written as a nil element under the
        /// default EmitDefaultValue.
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
        /// Marked required, yet a nil element satisfies the check, so a reader may still receive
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
        /// Required string whose format is not checked or normalized here.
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
        /// Required free-form string, kept apart from the boolean usage flags, which are neither
        /// derived from it nor checked against it.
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
        /// Serialized as PELDAVELAddress, the property's spelling, not the field's mixed-case name.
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
        /// Required and kept exactly as sent, without trimming or case folding.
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
        /// Required on read. The encoding of the value is decided by the
        /// CertificateQualificationTypeDataContract type.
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
        /// Optional. Null when absent, distinct from an empty array, and written by
        /// DataContractSerializer as base64 text.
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

        /// <summary>
        /// Nullable flag: null, false and true are three distinct values on the wire, and no code
        /// here maps null to false.
        /// </summary>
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
        /// Set independently of OtherValidation, so a message can carry a text with a null flag, or
        /// a flag with no text.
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

        /// <summary>
        /// Optional nullable flag. An absent or nil element reads back as null, kept apart from
        /// false.
        /// </summary>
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

        /// <summary>
        /// Optional nullable flag with the same three states as the other Nullable&lt;bool&gt;
        /// members.
        /// </summary>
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
        /// Required on read. An instance that was never assigned an Id serializes it as 0.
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
        /// Optional. Absent or nil reads as null, and any present value is kept unchanged.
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
        /// The IExtensibleDataObject slot, not a data member itself. DataContractSerializer puts
        /// undeclared elements here when reading and emits them again when the same instance is
        /// written, so they survive a read-modify-write pass. Assigning a new value or null throws
        /// the kept elements away.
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

#pragma warning restore 1591
