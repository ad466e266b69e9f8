/*
 * Holds the data for creating a business card: company, logo, web, tax, category, country, rating,
 * revenue, contact and membership values. Each value sits in a private field behind a property
 * that only stores or returns it, with no validation or cross-field checks. Only CompanyCode,
 * CompanyName, Inability, IsActive and Id are required on the wire; every other member is
 * optional. The optional value types are nullable, so an absent element reads back as null rather
 * than 0 or false. BusinessCardCreateDataContract derives from this type and gives it its contract
 * name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated
{
    using System;

    /// <summary>
    /// Contrato de Dados para Businesscards.BusinessCardCreate
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Businesscards")]
    public partial class BusinessCardCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// All string fields start as null. Nothing here trims, formats or length-checks them.
        /// </summary>
        private string _companyCode;
        
        private string _companyName;
        
        /// <summary>
        /// The logo is carried as five independent strings. Nothing here keeps the hashes, the
        /// image, the URL and the original name consistent, so a sender that changes one has to
        /// update the others itself.
        /// </summary>
        private string _logoHash;
        
        private string _logoImage;
        
        private string _logoURL;
        
        private string _originalLogoHash;
        
        private string _originalLogoName;
        
        private string _webAddress;
        
        /// <summary>
        /// VAT, DUNS, phone, fax and email are free text. No format is enforced at this level.
        /// </summary>
        private string _vAT;
        
        private string _category;
        
        private string _categoryDescription;
        
        private string _categoryVersion;
        
        private string _categoryNorm;
        
        private string _country;
        
        private string _countryDescription;
        
        private string _countryDivision;
        
        /// <summary>
        /// Nullable so that "not supplied" stays distinct from zero. For example, a card with no
        /// recommendations sent has Recommendations null, not 0.
        /// </summary>
        private int? _recommendations;
        
        private double? _companyRating;
        
        /// <summary>
        /// The trust flag and the document id beside it are independent values. Nothing here
        /// requires a non-null id when the flag is true.
        /// </summary>
        private bool? _fenlalioTrust;
        
        private long? _fenlalioTrustDocumentId;
        
        /// <summary>
        /// Favourite is a string, unlike the nullable bool Habitual beside it, so its text passes
        /// through as given.
        /// </summary>
        private string _favourite;
        
        private bool? _habitual;
        
        /// <summary>
        /// When null, the serializer writes a nil element for Service instead of the enum's zero
        /// member.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.ServiceEnumDataContract? _service;
        
        /// <summary>
        /// The revenue is a bare decimal. Its currency travels separately in FinancialCurrencyCode,
        /// and nothing checks that one is set when the other is.
        /// </summary>
        private decimal? _fiscalYearRevenue;
        
        private string _financialCurrencyCode;
        
        /// <summary>
        /// Unlike ShouldDisplayInability and InabilityId, this is a plain required bool, so an
        /// unset instance always sends false.
        /// </summary>
        private bool _inability;
        
        private long? _inabilityId;
        
        private string _phoneNumber;
        
        private string _faxNumber;
        
        private string _emailAddress;
        
        /// <summary>
        /// Required and non-nullable like Inability. A missing element fails deserialisation rather
        /// than reading as false.
        /// </summary>
        private bool _isActive;
        
        private string _dUNS;
        
        private long? _membershipId;
        
        /// <summary>
        /// Nullable like MembershipId beside it. The two are set independently, so a state can
        /// arrive without an id, or the reverse.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract? _membershipState;
        
        private bool? _shouldDisplayInability;
        
        private bool? _isSupplier;
        
        private bool? _isGroup;
        
        /// <summary>
        /// Id has no null form. An instance that is never assigned sends 0.
        /// </summary>
        private long _id;

        /// <summary>
        /// Kept out of binary serialisation. The data contract serializer fills and reads it
        /// through ExtensionData.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The required flag checks element presence only. A null CompanyCode serialises as a nil
        /// element and still passes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }
        
        /// <summary>
        /// Required like CompanyCode, with the same nil behaviour for a null value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <summary>
        /// Optional. When the element is absent the property keeps its default of null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string LogoHash
        {
            get
            {
                return this._logoHash;
            }
            set
            {
                this._logoHash = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string LogoImage
        {
            get
            {
                return this._logoImage;
            }
            set
            {
                this._logoImage = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string LogoURL
        {
            get
            {
                return this._logoURL;
            }
            set
            {
                this._logoURL = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string OriginalLogoHash
        {
            get
            {
                return this._originalLogoHash;
            }
            set
            {
                this._originalLogoHash = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string OriginalLogoName
        {
            get
            {
                return this._originalLogoName;
            }
            set
            {
                this._originalLogoName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string WebAddress
        {
            get
            {
                return this._webAddress;
            }
            set
            {
                this._webAddress = value;
            }
        }
        
        /// <summary>
        /// No Order is set on any member, so the serializer writes base EntityDataContract members
        /// first and then these members alphabetically, not in this declaration order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string VAT
        {
            get
            {
                return this._vAT;
            }
            set
            {
                this._vAT = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Category
        {
            get
            {
                return this._category;
            }
            set
            {
                this._category = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CategoryDescription
        {
            get
            {
                return this._categoryDescription;
            }
            set
            {
                this._categoryDescription = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CategoryVersion
        {
            get
            {
                return this._categoryVersion;
            }
            set
            {
                this._categoryVersion = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CategoryNorm
        {
            get
            {
                return this._categoryNorm;
            }
            set
            {
                this._categoryNorm = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Country
        {
            get
            {
                return this._country;
            }
            set
            {
                this._country = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CountryDescription
        {
            get
            {
                return this._countryDescription;
            }
            set
            {
                this._countryDescription = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CountryDivision
        {
            get
            {
                return this._countryDivision;
            }
            set
            {
                this._countryDivision = value;
            }
        }
        
        /// <summary>
        /// Optional and nullable, so an incoming message without this element leaves
        /// Recommendations null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public int? Recommendations
        {
            get
            {
                return this._recommendations;
            }
            set
            {
                this._recommendations = value;
            }
        }
        
        /// <summary>
        /// Optional and nullable, so a missing element leaves CompanyRating null rather than 0.0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public double? CompanyRating
        {
            get
            {
                return this._companyRating;
            }
            set
            {
                this._companyRating = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public bool? FenlalioTrust
        {
            get
            {
                return this._fenlalioTrust;
            }
            set
            {
                this._fenlalioTrust = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public long? FenlalioTrustDocumentId
        {
            get
            {
                return this._fenlalioTrustDocumentId;
            }
            set
            {
                this._fenlalioTrustDocumentId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Favourite
        {
            get
            {
                return this._favourite;
            }
            set
            {
                this._favourite = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public bool? Habitual
        {
            get
            {
                return this._habitual;
            }
            set
            {
                this._habitual = value;
            }
        }
        
        /// <summary>
        /// An optional nullable enum. Absent in the message means null here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.ServiceEnumDataContract? Service
        {
            get
            {
                return this._service;
            }
            set
            {
                this._service = value;
            }
        }
        
        /// <summary>
        /// Optional and nullable. A missing element reads back as null, not 0m.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public decimal? FiscalYearRevenue
        {
            get
            {
                return this._fiscalYearRevenue;
            }
            set
            {
                this._fiscalYearRevenue = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string FinancialCurrencyCode
        {
            get
            {
                return this._financialCurrencyCode;
            }
            set
            {
                this._financialCurrencyCode = value;
            }
        }
        
        /// <summary>
        /// Required, so an incoming card without an Inability element fails deserialisation instead
        /// of defaulting to false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Inability
        {
            get
            {
                return this._inability;
            }
            set
            {
                this._inability = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public long? InabilityId
        {
            get
            {
                return this._inabilityId;
            }
            set
            {
                this._inabilityId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string PhoneNumber
        {
            get
            {
                return this._phoneNumber;
            }
            set
            {
                this._phoneNumber = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string FaxNumber
        {
            get
            {
                return this._faxNumber;
            }
            set
            {
                this._faxNumber = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string EmailAddress
        {
            get
            {
                return this._emailAddress;
            }
            set
            {
                this._emailAddress = value;
            }
        }
        
        /// <summary>
        /// Required for the same reason as Inability. IsActive has no null state to stand for
        /// "unknown".
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                this._isActive = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DUNS
        {
            get
            {
                return this._dUNS;
            }
            set
            {
                this._dUNS = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public long? MembershipId
        {
            get
            {
                return this._membershipId;
            }
            set
            {
                this._membershipId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract? MembershipState
        {
            get
            {
                return this._membershipState;
            }
            set
            {
                this._membershipState = value;
            }
        }
        
        /// <summary>
        /// Nullable and optional, separate from the required Inability flag. Both can be set
        /// without reference to each other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public bool? ShouldDisplayInability
        {
            get
            {
                return this._shouldDisplayInability;
            }
            set
            {
                this._shouldDisplayInability = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public bool? IsSupplier
        {
            get
            {
                return this._isSupplier;
            }
            set
            {
                this._isSupplier = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public bool? IsGroup
        {
            get
            {
                return this._isGroup;
            }
            set
            {
                this._isGroup = value;
            }
        }
        
        /// <summary>
        /// Required, so a message missing Id fails deserialisation instead of quietly carrying 0.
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
        /// Holds elements the declared members do not cover, so they survive a read-then-write of
        /// the same instance.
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
