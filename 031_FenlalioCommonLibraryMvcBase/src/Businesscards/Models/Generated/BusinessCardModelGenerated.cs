/*
 * Defines an abstract business card model built from 37 typed value nodes, one per company
 * attribute, each created in the constructor and registered with the base model through
 * AddChildNode. Dirty tracking keeps no flag of its own: IsDirty is worked out on each read by
 * OR-ing the base flag with every node's flag. Cloning builds a fresh BusinessCardModel, copies
 * each node's Value across, copies the Id, and can mark the copy as new with a freshly generated
 * Id. The parameterless Clone from the base type sends callers to the typed Clone with markAsNew
 * set to false.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated {
    #region Usings

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    #endregion
    /// <summary>
    /// The class is abstract, so instances come only through a derived type; Clone creates
    /// BusinessCardModel directly. Serializable marks the instance fields, including every value
    /// node, for runtime serialization, so each node type held here must be serializable too.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
    [System.Serializable]
    public abstract class BusinessCardModelGenerated : MVCEntityModelBase {
        #region Private Fields
        /// <summary>
        /// Each field holds one node object that the constructor creates and registers once. The
        /// public getters return the node itself, so callers read and change data through the
        /// node's Value. The protected setters let a derived class swap in a different node, but
        /// IsDirty and Clone read whichever node is current.
        /// </summary>
        private StringValueNode _companyCode;
        private StringValueNode _companyName;
        private StringValueNode _logoHash;
        private StringValueNode _logoImage;
        private StringValueNode _logoURL;
        private StringValueNode _originalLogoHash;
        private StringValueNode _originalLogoName;
        private StringValueNode _webAddress;
        private StringValueNode _vAT;
        private StringValueNode _category;
        private StringValueNode _categoryDescription;
        private StringValueNode _categoryVersion;
        private StringValueNode _categoryNorm;
        private StringValueNode _country;
        private StringValueNode _countryDescription;
        private StringValueNode _countryDivision;
        /// <summary>
        /// Whole-number node; its value is copied into the clone like the string nodes.
        /// </summary>
        private Int32ValueNode _recommendations;
        /// <summary>
        /// Rating uses a double node, while FiscalYearRevenue below uses a decimal node, so the two
        /// values follow different numeric rules when copied and compared.
        /// </summary>
        private DoubleValueNode _companyRating;
        private BooleanValueNode _fenlalioTrust;
        /// <summary>
        /// The 64-bit id nodes (this one, InabilityId and MembershipId) are copied by value in
        /// Clone and are not regenerated when markAsNew is true; only the model's own Id is.
        /// </summary>
        private Int64ValueNode _fenlalioTrustDocumentId;
        private StringValueNode _favourite;
        private BooleanValueNode _habitual;
        /// <summary>
        /// Typed node for the service enumeration; Clone copies its Value the same way as the
        /// primitive nodes.
        /// </summary>
        private ServiceEnumValueNode _service;
        private DecimalValueNode _fiscalYearRevenue;
        private StringValueNode _financialCurrencyCode;
        private BooleanValueNode _inability;
        private Int64ValueNode _inabilityId;
        private StringValueNode _phoneNumber;
        private StringValueNode _faxNumber;
        private StringValueNode _emailAddress;
        private BooleanValueNode _isActive;
        private StringValueNode _dUNS;
        private Int64ValueNode _membershipId;
        /// <summary>
        /// Membership state uses its own node type; like every other field it is created in the
        /// constructor and included in IsDirty.
        /// </summary>
        private MembershipStateValueNode _membershipState;
        private BooleanValueNode _shouldDisplayInability;
        private BooleanValueNode _isSupplier;
        private BooleanValueNode _isGroup;
        #endregion

        #region Public Properties

        /// <summary>
        /// Company`s code
        /// </summary>
        public virtual StringValueNode CompanyCode { get { return _companyCode; } protected set { _companyCode = value; } }

        /// <summary>
        /// Actual company`s name.
        /// </summary>
        public virtual StringValueNode CompanyName { get { return _companyName; } protected set { _companyName = value; } }

        /// <summary>
        /// Logo in hashed format
        /// </summary>
        public virtual StringValueNode LogoHash { get { return _logoHash; } protected set { _logoHash = value; } }

        /// <summary>
        /// Company logo image
        /// </summary>
        public virtual StringValueNode LogoImage { get { return _logoImage; } protected set { _logoImage = value; } }

        /// <summary>
        /// Holds the full URL of the logo inside the repository.
        /// </summary>
        public virtual StringValueNode LogoURL { get { return _logoURL; } protected set { _logoURL = value; } }

        /// <summary>
        /// Original hash value of logo.
        /// </summary>
        public virtual StringValueNode OriginalLogoHash { get { return _originalLogoHash; } protected set { _originalLogoHash = value; } }

        /// <summary>
        /// Original name of the logo name.
        /// </summary>
        public virtual StringValueNode OriginalLogoName { get { return _originalLogoName; } protected set { _originalLogoName = value; } }

        /// <summary>
        /// Company`s web address
        /// </summary>
        public virtual StringValueNode WebAddress { get { return _webAddress; } protected set { _webAddress = value; } }

        /// <summary>
        /// Company`s VAT number
        /// </summary>
        public virtual StringValueNode VAT { get { return _vAT; } protected set { _vAT = value; } }

        /// <summary>
        /// Economic activity classification reference.
        /// </summary>
        public virtual StringValueNode Category { get { return _category; } protected set { _category = value; } }

        /// <summary>
        /// Economic activity classification description.
        /// </summary>
        public virtual StringValueNode CategoryDescription { get { return _categoryDescription; } protected set { _categoryDescription = value; } }

        /// <summary>
        /// Economic activity classification version.
        /// </summary>
        public virtual StringValueNode CategoryVersion { get { return _categoryVersion; } protected set { _categoryVersion = value; } }

        /// <summary>
        /// Reference to the norm of economic activity classification.
        /// </summary>
        public virtual StringValueNode CategoryNorm { get { return _categoryNorm; } protected set { _categoryNorm = value; } }

        /// <summary>
        /// Main AMA code that represents the country of the company.
        /// </summary>
        public virtual StringValueNode Country { get { return _country; } protected set { _country = value; } }

        /// <summary>
        /// Describes the country code and holds the translation of the country data value.
        /// </summary>
        public virtual StringValueNode CountryDescription { get { return _countryDescription; } protected set { _countryDescription = value; } }

        /// <summary>
        /// Is used to hold country divisions of the company.
        /// </summary>
        public virtual StringValueNode CountryDivision { get { return _countryDivision; } protected set { _countryDivision = value; } }

        /// <summary>
        /// Companies that revive this recommendation
        /// </summary>
        public virtual Int32ValueNode Recommendations { get { return _recommendations; } protected set { _recommendations = value; } }

        /// <summary>
        /// The average rating that the Company received
        /// </summary>
        public virtual DoubleValueNode CompanyRating { get { return _companyRating; } protected set { _companyRating = value; } }

        /// <summary>
        /// Whether the company has a `verification` provided by the platform.
        /// </summary>
        public virtual BooleanValueNode FenlalioTrust { get { return _fenlalioTrust; } protected set { _fenlalioTrust = value; } }

        /// <summary>
        /// Document id of the verification document.
        /// </summary>
        public virtual Int64ValueNode FenlalioTrustDocumentId { get { return _fenlalioTrustDocumentId; } protected set { _fenlalioTrustDocumentId = value; } }

        /// <summary>
        /// Favourite (user`s entry).
        /// </summary>
        public virtual StringValueNode Favourite { get { return _favourite; } protected set { _favourite = value; } }

        /// <summary>
        /// Inability (used in BusinessPartnership  to define probability that a company will qualify as a valid `Business Partnership`)
        /// </summary>
        public virtual BooleanValueNode Habitual { get { return _habitual; } protected set { _habitual = value; } }

        /// <summary>
        /// Service that is associated with the Company.
        /// </summary>
        public virtual ServiceEnumValueNode Service { get { return _service; } protected set { _service = value; } }

        /// <summary>
        /// Fiscal Year Revenue
        /// </summary>
        public virtual DecimalValueNode FiscalYearRevenue { get { return _fiscalYearRevenue; } protected set { _fiscalYearRevenue = value; } }

        /// <summary>
        /// Foreign keys the company financial currency code.
        /// </summary>
        public virtual StringValueNode FinancialCurrencyCode { get { return _financialCurrencyCode; } protected set { _financialCurrencyCode = value; } }

        /// <summary>
        /// Inability (used in Blacklist to define that the company representation is not allowed)
        /// </summary>
        public virtual BooleanValueNode Inability { get { return _inability; } protected set { _inability = value; } }

        /// <summary>
        /// ID of the inability id used for inability functionality furher on.
        /// </summary>
        public virtual Int64ValueNode InabilityId { get { return _inabilityId; } protected set { _inabilityId = value; } }

        /// <summary>
        /// Phone number used to contact the person that represents the company.
        /// </summary>
        public virtual StringValueNode PhoneNumber { get { return _phoneNumber; } protected set { _phoneNumber = value; } }

        /// <summary>
        /// Fax number used to contact the person that represents the company.
        /// </summary>
        public virtual StringValueNode FaxNumber { get { return _faxNumber; } protected set { _faxNumber = value; } }

        /// <summary>
        /// Mail address used to contact the person that represents the company.
        /// </summary>
        public virtual StringValueNode EmailAddress { get { return _emailAddress; } protected set { _emailAddress = value; } }

        /// <summary>
        /// Whether the Company is active
        /// </summary>
        public virtual BooleanValueNode IsActive { get { return _isActive; } protected set { _isActive = value; } }

        /// <summary>
        /// Global D-U-N-S Number
        /// </summary>
        public virtual StringValueNode DUNS { get { return _dUNS; } protected set { _dUNS = value; } }

        /// <summary>
        /// The MembershipId to use
        /// </summary>
        public virtual Int64ValueNode MembershipId { get { return _membershipId; } protected set { _membershipId = value; } }

        /// <summary>
        /// The state of the membership to the business card cart
        /// </summary>
        public virtual MembershipStateValueNode MembershipState { get { return _membershipState; } protected set { _membershipState = value; } }

        /// <summary>
        /// Whether or not the inability is shown in the frontend
        /// </summary>
        public virtual BooleanValueNode ShouldDisplayInability { get { return _shouldDisplayInability; } protected set { _shouldDisplayInability = value; } }

        /// <summary>
        /// Should the company reference as a supplier
        /// </summary>
        public virtual BooleanValueNode IsSupplier { get { return _isSupplier; } protected set { _isSupplier = value; } }

        /// <summary>
        /// Is the business card a group business card
        /// </summary>
        public virtual BooleanValueNode IsGroup { get { return _isGroup; } protected set { _isGroup = value; } }
        #endregion

        #region Public Methods
        /// <summary>
        /// The model counts as changed when the base reports it or when any one of the 37 nodes
        /// reports it. A new node field must be added to this chain, to Clone and to the
        /// constructor together, or its edits will be missed or not copied.
        /// </summary>
        public override bool IsDirty {
            get {
                // The OR chain stops at the first true flag, so nodes after it are not read on
                // that call. Every field is dereferenced before that point, so each must still be
                // non-null; a derived class that replaces a node through a protected setter must
                // supply a real node.
                return base.IsDirty || 
                    _companyCode.IsDirty ||
                    _companyName.IsDirty ||
                    _logoHash.IsDirty ||
                    _logoImage.IsDirty ||
                    _logoURL.IsDirty ||
                    _originalLogoHash.IsDirty ||
                    _originalLogoName.IsDirty ||
                    _webAddress.IsDirty ||
                    _vAT.IsDirty ||
                    _category.IsDirty ||
                    _categoryDescription.IsDirty ||
                    _categoryVersion.IsDirty ||
                    _categoryNorm.IsDirty ||
                    _country.IsDirty ||
                    _countryDescription.IsDirty ||
                    _countryDivision.IsDirty ||
                    _recommendations.IsDirty ||
                    _companyRating.IsDirty ||
                    _fenlalioTrust.IsDirty ||
                    _fenlalioTrustDocumentId.IsDirty ||
                    _favourite.IsDirty ||
                    _habitual.IsDirty ||
                    _service.IsDirty ||
                    _fiscalYearRevenue.IsDirty ||
                    _financialCurrencyCode.IsDirty ||
                    _inability.IsDirty ||
                    _inabilityId.IsDirty ||
                    _phoneNumber.IsDirty ||
                    _faxNumber.IsDirty ||
                    _emailAddress.IsDirty ||
                    _isActive.IsDirty ||
                    _dUNS.IsDirty ||
                    _membershipId.IsDirty ||
                    _membershipState.IsDirty ||
                    _shouldDisplayInability.IsDirty ||
                    _isSupplier.IsDirty ||
                    _isGroup.IsDirty;
            }
        }

        /// <summary>
        /// The new modifier hides any base Clone(bool) rather than overriding it. A call made
        /// through an MVCEntityModelBase reference therefore runs the base method, not this copy.
        /// Only node values are copied, not node objects, so the clone and the source do not share
        /// nodes.
        /// </summary>
        public virtual new BusinessCardModel Clone(bool markAsNew) {
            // The new model supplies its own node instances; each assignment below writes into
            // those nodes and relies on them being non-null after construction.
            var ret = new BusinessCardModel();
            // The copy order matches the field order, and every one of the 37 properties is
            // covered. For a reference value such as a string, only the reference is assigned.
            ret.CompanyCode.Value = CompanyCode.Value;
            ret.CompanyName.Value = CompanyName.Value;
            ret.LogoHash.Value = LogoHash.Value;
            ret.LogoImage.Value = LogoImage.Value;
            ret.LogoURL.Value = LogoURL.Value;
            ret.OriginalLogoHash.Value = OriginalLogoHash.Value;
            ret.OriginalLogoName.Value = OriginalLogoName.Value;
            ret.WebAddress.Value = WebAddress.Value;
            ret.VAT.Value = VAT.Value;
            ret.Category.Value = Category.Value;
            ret.CategoryDescription.Value = CategoryDescription.Value;
            ret.CategoryVersion.Value = CategoryVersion.Value;
            ret.CategoryNorm.Value = CategoryNorm.Value;
            ret.Country.Value = Country.Value;
            ret.CountryDescription.Value = CountryDescription.Value;
            ret.CountryDivision.Value = CountryDivision.Value;
            ret.Recommendations.Value = Recommendations.Value;
            ret.CompanyRating.Value = CompanyRating.Value;
            ret.FenlalioTrust.Value = FenlalioTrust.Value;
            ret.FenlalioTrustDocumentId.Value = FenlalioTrustDocumentId.Value;
            ret.Favourite.Value = Favourite.Value;
            ret.Habitual.Value = Habitual.Value;
            ret.Service.Value = Service.Value;
            ret.FiscalYearRevenue.Value = FiscalYearRevenue.Value;
            ret.FinancialCurrencyCode.Value = FinancialCurrencyCode.Value;
            ret.Inability.Value = Inability.Value;
            ret.InabilityId.Value = InabilityId.Value;
            ret.PhoneNumber.Value = PhoneNumber.Value;
            ret.FaxNumber.Value = FaxNumber.Value;
            ret.EmailAddress.Value = EmailAddress.Value;
            ret.IsActive.Value = IsActive.Value;
            ret.DUNS.Value = DUNS.Value;
            ret.MembershipId.Value = MembershipId.Value;
            ret.MembershipState.Value = MembershipState.Value;
            ret.ShouldDisplayInability.Value = ShouldDisplayInability.Value;
            ret.IsSupplier.Value = IsSupplier.Value;
            ret.IsGroup.Value = IsGroup.Value;

            // The Id value is copied first so that an ordinary copy, for example one from Clone()
            // with markAsNew false, keeps the same identity as its source.
            ret.Id.Value = Id.Value;
            // With markAsNew true, the copy is turned into a new entity. For example, a card with
            // Id 42 cloned this way still holds all 37 attribute values but gets MarkNew called
            // and a different Id.
            if (markAsNew) {
                ret.MarkNew();
                // This replaces the Id property as a whole instead of setting Id.Value. The value
                // copied just above is therefore dropped whenever markAsNew is true.
                ret.Id = GenerateRandomId();
            }

            // The same model is returned whether or not it was marked new, so the caller decides
            // what to do with it based on markAsNew.
            return ret;
        }

        /// <summary>
        /// Each node is created and then passed to AddChildNode, so the base model knows about
        /// every node from the start. After construction no property returns null unless a derived
        /// class later replaces it.
        /// </summary>
        public BusinessCardModelGenerated() {
            // Assigning through the protected setter stores the node in its backing field; the
            // following AddChildNode call uses that same instance, so the registered child and the
            // field always match.
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            CompanyName = new StringValueNode();
            AddChildNode(CompanyName);
            LogoHash = new StringValueNode();
            AddChildNode(LogoHash);
            LogoImage = new StringValueNode();
            AddChildNode(LogoImage);
            LogoURL = new StringValueNode();
            AddChildNode(LogoURL);
            OriginalLogoHash = new StringValueNode();
            AddChildNode(OriginalLogoHash);
            OriginalLogoName = new StringValueNode();
            AddChildNode(OriginalLogoName);
            WebAddress = new StringValueNode();
            AddChildNode(WebAddress);
            VAT = new StringValueNode();
            AddChildNode(VAT);
            Category = new StringValueNode();
            AddChildNode(Category);
            CategoryDescription = new StringValueNode();
            AddChildNode(CategoryDescription);
            CategoryVersion = new StringValueNode();
            AddChildNode(CategoryVersion);
            CategoryNorm = new StringValueNode();
            AddChildNode(CategoryNorm);
            Country = new StringValueNode();
            AddChildNode(Country);
            CountryDescription = new StringValueNode();
            AddChildNode(CountryDescription);
            CountryDivision = new StringValueNode();
            AddChildNode(CountryDivision);
            Recommendations = new Int32ValueNode();
            AddChildNode(Recommendations);
            CompanyRating = new DoubleValueNode();
            AddChildNode(CompanyRating);
            FenlalioTrust = new BooleanValueNode();
            AddChildNode(FenlalioTrust);
            FenlalioTrustDocumentId = new Int64ValueNode();
            AddChildNode(FenlalioTrustDocumentId);
            Favourite = new StringValueNode();
            AddChildNode(Favourite);
            Habitual = new BooleanValueNode();
            AddChildNode(Habitual);
            Service = new ServiceEnumValueNode();
            AddChildNode(Service);
            FiscalYearRevenue = new DecimalValueNode();
            AddChildNode(FiscalYearRevenue);
            FinancialCurrencyCode = new StringValueNode();
            AddChildNode(FinancialCurrencyCode);
            Inability = new BooleanValueNode();
            AddChildNode(Inability);
            InabilityId = new Int64ValueNode();
            AddChildNode(InabilityId);
            PhoneNumber = new StringValueNode();
            AddChildNode(PhoneNumber);
            FaxNumber = new StringValueNode();
            AddChildNode(FaxNumber);
            EmailAddress = new StringValueNode();
            AddChildNode(EmailAddress);
            IsActive = new BooleanValueNode();
            AddChildNode(IsActive);
            DUNS = new StringValueNode();
            AddChildNode(DUNS);
            MembershipId = new Int64ValueNode();
            AddChildNode(MembershipId);
            MembershipState = new MembershipStateValueNode();
            AddChildNode(MembershipState);
            ShouldDisplayInability = new BooleanValueNode();
            AddChildNode(ShouldDisplayInability);
            IsSupplier = new BooleanValueNode();
            AddChildNode(IsSupplier);
            IsGroup = new BooleanValueNode();
            AddChildNode(IsGroup);
            // The validator is assigned only after all nodes exist, so it never sees a model with
            // missing nodes.
            Validator = new BusinessCardModelValidator();
        }

        /// <summary>
        /// The untyped clone always passes false, so the copy keeps the source's Id and is not
        /// marked new. Callers who need a new entity must call Clone(true) on a
        /// BusinessCardModelGenerated reference.
        /// </summary>
        public override object Clone() {
            return Clone(false);
        }
        #endregion
    }
}
