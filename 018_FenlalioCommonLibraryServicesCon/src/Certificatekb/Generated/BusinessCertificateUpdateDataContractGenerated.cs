/*
 * Data contract carrying every field of a business certificate for an update. It holds subject and
 * issuer details, user and company contact strings, usage flags, validity dates, qualification and
 * validity types, the raw certificate bytes, and the Id and VersionNumber, on top of the
 * EntityDataContract base members. Every property is a plain get and set over its backing field,
 * with no checks. IsRequired marks which members DataContractSerializer insists on when reading. A
 * missing required element makes deserialization fail, while a missing optional one leaves its
 * field at the default. This base declares no Name, so its contract name is the class name; the
 * hand-written BusinessCertificateUpdateDataContract subclass renames it
 * "BusinessCertificateUpdate".
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Data.SqlClient;
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated
{
	[System.Serializable]
	[System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.contracts.example/commonlibrary/Certificatekb")]
	public partial class BusinessCertificateUpdateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Backing fields follow declaration order. On the wire, DataContractSerializer places
		/// base-class members first and then, with no Order set, sorts these members
		/// alphabetically, so the order here does not decide the XML layout.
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
		/// DateTime is a value type, so an unset date holds DateTime.MinValue. Because both dates
		/// are required and always written, a never-assigned date goes out as a real MinValue
		/// rather than as absent.
		/// </summary>
		private DateTime _validFrom;
		private DateTime _validTo;
		/// <summary>
		/// Plain bools default to false, and being required they are always sent. A receiver
		/// therefore cannot tell false from never set.
		/// </summary>
		private bool _registerUser;
		private bool _registerCompany;
		private bool _authenticateUser;
		private bool _signDocuments;
		private bool _signDocumentsWithRepresentation;
		private bool _dataEncryption;
		private bool _isRecognized;
		/// <summary>
		/// Unlike the plain bools above, the nullable bools keep a third state, null, for not
		/// given.
		/// </summary>
		private Nullable<bool> _requiresPassword;
		/// <summary>
		/// Reference-typed fields start as null. A null required member is still written, as a nil
		/// element, so IsRequired checks that the element is present, not that it has a value.
		/// </summary>
		private ValidityDataContract _validity;
		private string _certificateSerialNumber;
		private string _keyUsage;
		private string _oCSPLocation;
		private string _peldaVelAddress;
		private string _thumbPrint;
		private CertificateQualificationTypeDataContract _certificateQualificationType;
		/// <summary>
		/// The array is stored and returned by reference, so a caller that changes its bytes
		/// changes this contract's data too. The serializer writes it as base64 text.
		/// </summary>
		private byte[] _binaryData;
		private Nullable<bool> _otherValidation;
		private string _otherValidationMessage;
		private Nullable<bool> _loginWithCertificateWithoutProperValidation;
		private Nullable<bool> _noCRLorOCSP;
		private long _id;
		private Nullable<long> _signatureBusinessCertificateId;
		private int _versionNumber;
		/// <summary>
		/// NonSerialized keeps the extension data out of [Serializable]-based formatting.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Optional. When it is absent from incoming XML, the serializer runs no initializer, so
		/// the property stays null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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
		/// Subject and Issuer are required. A message missing either element fails to deserialize,
		/// though an empty string or a nil value still passes.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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
		/// Carried as an opaque string; nothing here parses it or checks that it is well-formed
		/// XML.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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
		/// FullName, GivenName, SurName and Initials are separate optional strings, and the class
		/// keeps no consistency between them.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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
		/// CompanyName and Department are optional and independent of the user name fields; either
		/// may be set without the other.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		/// <summary>
		/// UserId, UserFiscalId, CompanyFiscalId and the representative fields that follow are
		/// optional strings with no format check here.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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
		/// The user address group and the company group starting at CompanyAddress mirror each
		/// other field for field. All of them are optional and unchecked.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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
		/// Optional. The element name comes from the property name UID, not from the field _uID.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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
		/// ValidFrom and ValidTo are both required, and nothing here checks that ValidFrom comes
		/// before ValidTo.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
		public DateTime ValidFrom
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
		public DateTime ValidTo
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
		/// The flags from RegisterUser through IsRecognized are all required plain bools, so each
		/// is always present on the wire, false included.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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
		/// Optional and nullable. A missing element and an explicit nil both leave it null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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
		/// Required, but as a reference type it may still arrive as nil.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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
		/// Required, unlike the optional SerialNumber above. The two are separate members, and
		/// nothing here keeps them equal.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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
		/// Required free-text string with no parsing or format check in this class.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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
		/// Optional string, stored as given.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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
		/// The property name PELDAVELAddress differs in case from its field _peldaVelAddress. The
		/// serializer takes the element name from the property, so renaming the property changes
		/// the wire format.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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
		/// Required string; its format and length are not checked here.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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
		/// Required reference member, so it may arrive as nil.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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
		/// Optional, so a message may omit the certificate bytes entirely and leave this null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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
		/// OtherValidation and OtherValidationMessage are both optional, and the class does not tie
		/// them together. A message may carry either without the other.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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
		/// LoginWithCertificateWithoutProperValidation and NoCRLorOCSP are nullable, so each can be
		/// true, false or null for not given.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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
		/// Required long. It defaults to 0 until set, and deserializing a message that lacks it
		/// fails.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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
		/// Nullable long, so null leaves it unset. A value is stored without any check against
		/// other records.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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
		/// Required int that defaults to 0 when never assigned. The class itself never increments
		/// or compares it.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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
		/// Implements IExtensibleDataObject. On read, DataContractSerializer stores elements this
		/// contract does not know here and writes them back on the next write, so a round trip
		/// keeps unknown members. It is not a data member itself.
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
