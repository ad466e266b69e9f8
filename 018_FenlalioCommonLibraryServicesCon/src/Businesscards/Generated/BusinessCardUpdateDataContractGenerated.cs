/*
 * Defines the wire shape of a business card update: thirty-eight serialized properties, each
 * backed by a private field, on top of EntityDataContract. DataContractSerializer writes base
 * class members first and then these members in alphabetical order, because none sets an Order.
 * The members marked IsRequired must be present when a message is deserialized.
 * IExtensibleDataObject lets members this class does not know about be kept and written back out.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated
{
	/// <summary>
	/// Serializable enables binary-style serialization alongside DataContract. With no Name set,
	/// the contract name here defaults to the class name, and the derived class replaces it.
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Businesscards")]
	public class BusinessCardUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// The extension data is excluded from Serializable-style serialization.
		/// DataContractSerializer reaches it only through the ExtensionData property.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// IsRequired=true makes deserialization throw a SerializationException if the CompanyCode
		/// element is absent. On serialization, a null value is still written as a nil element, not
		/// left out.
		/// </summary>
		[DataMember(IsRequired=true)]
		public string CompanyCode
		{
			get { return _companyCode; }
			set { _companyCode = value; }
		}
		private string _companyCode;

		[DataMember(IsRequired=true)]
		public string CompanyName
		{
			get { return _companyName; }
			set { _companyName = value; }
		}
		private string _companyName;

		/// <summary>
		/// An optional member: if its element is missing from incoming XML, the field keeps its
		/// default, which is null here.
		/// </summary>
		[DataMember(IsRequired=false)]
		public string LogoHash
		{
			get { return _logoHash; }
			set { _logoHash = value; }
		}
		private string _logoHash;

		[DataMember(IsRequired=false)]
		public string LogoImage
		{
			get { return _logoImage; }
			set { _logoImage = value; }
		}
		private string _logoImage;

		[DataMember(IsRequired=false)]
		public string LogoURL
		{
			get { return _logoURL; }
			set { _logoURL = value; }
		}
		private string _logoURL;

		[DataMember(IsRequired=false)]
		public string OriginalLogoHash
		{
			get { return _originalLogoHash; }
			set { _originalLogoHash = value; }
		}
		private string _originalLogoHash;

		[DataMember(IsRequired=false)]
		public string OriginalLogoName
		{
			get { return _originalLogoName; }
			set { _originalLogoName = value; }
		}
		private string _originalLogoName;

		[DataMember(IsRequired=false)]
		public string WebAddress
		{
			get { return _webAddress; }
			set { _webAddress = value; }
		}
		private string _webAddress;

		[DataMember(IsRequired=false)]
		public string VAT
		{
			get { return _vAT; }
			set { _vAT = value; }
		}
		private string _vAT;

		[DataMember(IsRequired=false)]
		public string Category
		{
			get { return _category; }
			set { _category = value; }
		}
		private string _category;

		[DataMember(IsRequired=false)]
		public string CategoryDescription
		{
			get { return _categoryDescription; }
			set { _categoryDescription = value; }
		}
		private string _categoryDescription;

		[DataMember(IsRequired=false)]
		public string CategoryVersion
		{
			get { return _categoryVersion; }
			set { _categoryVersion = value; }
		}
		private string _categoryVersion;

		[DataMember(IsRequired=false)]
		public string CategoryNorm
		{
			get { return _categoryNorm; }
			set { _categoryNorm = value; }
		}
		private string _categoryNorm;

		[DataMember(IsRequired=false)]
		public string Country
		{
			get { return _country; }
			set { _country = value; }
		}
		private string _country;

		[DataMember(IsRequired=false)]
		public string CountryDescription
		{
			get { return _countryDescription; }
			set { _countryDescription = value; }
		}
		private string _countryDescription;

		[DataMember(IsRequired=false)]
		public string CountryDivision
		{
			get { return _countryDivision; }
			set { _countryDivision = value; }
		}
		private string _countryDivision;

		/// <summary>
		/// Nullable numeric and flag members, from here on, stay null when their element is absent,
		/// so readers must handle null rather than assume zero or false.
		/// </summary>
		[DataMember(IsRequired=false)]
		public int? Recommendations
		{
			get { return _recommendations; }
			set { _recommendations = value; }
		}
		private int? _recommendations;

		[DataMember(IsRequired=false)]
		public double? CompanyRating
		{
			get { return _companyRating; }
			set { _companyRating = value; }
		}
		private double? _companyRating;

		[DataMember(IsRequired=false)]
		public bool? FenlalioTrust
		{
			get { return _fenlalioTrust; }
			set { _fenlalioTrust = value; }
		}
		private bool? _fenlalioTrust;

		[DataMember(IsRequired=false)]
		public long? FenlalioTrustDocumentId
		{
			get { return _fenlalioTrustDocumentId; }
			set { _fenlalioTrustDocumentId = value; }
		}
		private long? _fenlalioTrustDocumentId;

		[DataMember(IsRequired=false)]
		public string Favourite
		{
			get { return _favourite; }
			set { _favourite = value; }
		}
		private string _favourite;

		[DataMember(IsRequired=false)]
		public bool? Habitual
		{
			get { return _habitual; }
			set { _habitual = value; }
		}
		private bool? _habitual;

		/// <summary>
		/// The nullable enum lets the element be left out. A value outside the enum's defined
		/// members fails during serialization.
		/// </summary>
		[DataMember(IsRequired=false)]
		public Fenlalio.CommonLibrary.Services.Contracts.Common.ServiceEnumDataContract? Service
		{
			get { return _service; }
			set { _service = value; }
		}
		private Fenlalio.CommonLibrary.Services.Contracts.Common.ServiceEnumDataContract? _service;

		[DataMember(IsRequired=false)]
		public decimal? FiscalYearRevenue
		{
			get { return _fiscalYearRevenue; }
			set { _fiscalYearRevenue = value; }
		}
		private decimal? _fiscalYearRevenue;

		[DataMember(IsRequired=false)]
		public string FinancialCurrencyCode
		{
			get { return _financialCurrencyCode; }
			set { _financialCurrencyCode = value; }
		}
		private string _financialCurrencyCode;

		/// <summary>
		/// Inability is a non-nullable required bool. A sender must include the element, because a
		/// missing one throws and is not read as false.
		/// </summary>
		[DataMember(IsRequired=true)]
		public bool Inability
		{
			get { return _inability; }
			set { _inability = value; }
		}
		private bool _inability;

		[DataMember(IsRequired=false)]
		public long? InabilityId
		{
			get { return _inabilityId; }
			set { _inabilityId = value; }
		}
		private long? _inabilityId;

		[DataMember(IsRequired=false)]
		public string PhoneNumber
		{
			get { return _phoneNumber; }
			set { _phoneNumber = value; }
		}
		private string _phoneNumber;

		[DataMember(IsRequired=false)]
		public string FaxNumber
		{
			get { return _faxNumber; }
			set { _faxNumber = value; }
		}
		private string _faxNumber;

		[DataMember(IsRequired=false)]
		public string EmailAddress
		{
			get { return _emailAddress; }
			set { _emailAddress = value; }
		}
		private string _emailAddress;

		/// <summary>
		/// IsActive is required in the same way, so an update message cannot leave it out.
		/// </summary>
		[DataMember(IsRequired=true)]
		public bool IsActive
		{
			get { return _isActive; }
			set { _isActive = value; }
		}
		private bool _isActive;

		[DataMember(IsRequired=false)]
		public string DUNS
		{
			get { return _dUNS; }
			set { _dUNS = value; }
		}
		private string _dUNS;

		[DataMember(IsRequired=false)]
		public long? MembershipId
		{
			get { return _membershipId; }
			set { _membershipId = value; }
		}
		private long? _membershipId;

		[DataMember(IsRequired=false)]
		public Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract? MembershipState
		{
			get { return _membershipState; }
			set { _membershipState = value; }
		}
		private Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract? _membershipState;

		[DataMember(IsRequired=false)]
		public bool? ShouldDisplayInability
		{
			get { return _shouldDisplayInability; }
			set { _shouldDisplayInability = value; }
		}
		private bool? _shouldDisplayInability;

		[DataMember(IsRequired=false)]
		public bool? IsSupplier
		{
			get { return _isSupplier; }
			set { _isSupplier = value; }
		}
		private bool? _isSupplier;

		[DataMember(IsRequired=false)]
		public bool? IsGroup
		{
			get { return _isGroup; }
			set { _isGroup = value; }
		}
		private bool? _isGroup;

		/// <summary>
		/// Id is a required non-nullable long, so every update message must name the entity it
		/// targets.
		/// </summary>
		[DataMember(IsRequired=true)]
		public long Id
		{
			get { return _id; }
			set { _id = value; }
		}
		private long _id;

		/// <summary>
		/// VersionNumber is required too; only the adapter's update transform fills it, from the
		/// source card.
		/// </summary>
		[DataMember(IsRequired=true)]
		public int VersionNumber
		{
			get { return _versionNumber; }
			set { _versionNumber = value; }
		}
		private int _versionNumber;



		/// <summary>
		/// The serializer stores unknown incoming members here and writes them back on output, so
		/// data from a newer contract version survives a round trip.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

	}
}
