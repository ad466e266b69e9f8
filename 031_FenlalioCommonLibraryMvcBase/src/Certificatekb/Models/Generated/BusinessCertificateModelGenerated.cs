/*
 * Holds the fields of a business certificate record as typed value nodes that plug into the
 * library's tree model. Each property exposes one node object, and the constructor creates each
 * node and registers it with the base entity through AddChildNode, then attaches a
 * BusinessCertificateModelValidator. IsDirty combines the base flag with each declared node's own
 * flag, so a change to any single field marks the whole model as changed. Clone copies each node's
 * Value into a fresh BusinessCertificateModel and carries the Id over; when asked, it marks the
 * copy as new and gives it a random Id. Adding a field means editing the field list, the
 * constructor, IsDirty and Clone together, or that field is missed by one of them.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.Generated
{
    /// <summary>
    /// With Serializable, runtime serialization walks every instance field, so each node type
    /// stored in the backing fields must itself be serializable or serialization fails at run time.
    /// The class is abstract and can't be instantiated directly, so Clone builds a
    /// BusinessCertificateModel as the concrete copy.
    /// </summary>
    [Serializable]
    public abstract class BusinessCertificateModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {

        /// <summary>
        /// Every property below follows the same shape: a private backing field holding a node
        /// object, a public virtual getter and a protected setter. Outside code can't swap a node,
        /// only read it and work through its Value.
        /// </summary>
        private StringValueNode _code;
        /// <summary>
        /// The protected setter doesn't call AddChildNode. A derived class that swaps in a new node
        /// after construction would leave the node registered by the constructor as the child,
        /// while this property and IsDirty would see the new one.
        /// </summary>
        public virtual StringValueNode Code
        {
            get { return this._code; }
            protected set { this._code = value; }
        }

        /// <summary>
        /// Subject and Issuer are plain string nodes, and nothing in this class parses or splits
        /// their text.
        /// </summary>
        private StringValueNode _subject;
        public virtual StringValueNode Subject
        {
            get { return this._subject; }
            protected set { this._subject = value; }
        }

        private StringValueNode _issuer;
        public virtual StringValueNode Issuer
        {
            get { return this._issuer; }
            protected set { this._issuer = value; }
        }

        /// <summary>
        /// The content is carried as a string node and nothing here parses or checks it as XML, so
        /// malformed text is stored and cloned unchanged.
        /// </summary>
        private StringValueNode _issuersXML;
        public virtual StringValueNode IssuersXML
        {
            get { return this._issuersXML; }
            protected set { this._issuersXML = value; }
        }

        /// <summary>
        /// FullName, GivenName, SurName and Initials are independent nodes; none is derived from
        /// another here, so setting one leaves the others as they were.
        /// </summary>
        private StringValueNode _fullName;
        public virtual StringValueNode FullName
        {
            get { return this._fullName; }
            protected set { this._fullName = value; }
        }

        private StringValueNode _givenName;
        public virtual StringValueNode GivenName
        {
            get { return this._givenName; }
            protected set { this._givenName = value; }
        }

        private StringValueNode _surName;
        public virtual StringValueNode SurName
        {
            get { return this._surName; }
            protected set { this._surName = value; }
        }

        private StringValueNode _initials;
        public virtual StringValueNode Initials
        {
            get { return this._initials; }
            protected set { this._initials = value; }
        }

        /// <summary>
        /// CompanyName and Department sit beside the person fields as separate nodes, and Clone
        /// copies each on its own.
        /// </summary>
        private StringValueNode _companyName;
        public virtual StringValueNode CompanyName
        {
            get { return this._companyName; }
            protected set { this._companyName = value; }
        }

        private StringValueNode _department;
        public virtual StringValueNode Department
        {
            get { return this._department; }
            protected set { this._department = value; }
        }

        /// <summary>
        /// UserId and UserFiscalId are distinct nodes, and so is CompanyFiscalId below. A value in
        /// one is never mirrored into another by this class.
        /// </summary>
        private StringValueNode _userId;
        public virtual StringValueNode UserId
        {
            get { return this._userId; }
            protected set { this._userId = value; }
        }

        private StringValueNode _userFiscalId;
        public virtual StringValueNode UserFiscalId
        {
            get { return this._userFiscalId; }
            protected set { this._userFiscalId = value; }
        }

        private StringValueNode _companyFiscalId;
        public virtual StringValueNode CompanyFiscalId
        {
            get { return this._companyFiscalId; }
            protected set { this._companyFiscalId = value; }
        }

        /// <summary>
        /// The representative block (name, id, email) is stored separately from the user and
        /// company blocks, with no link drawn between them here.
        /// </summary>
        private StringValueNode _representativeName;
        public virtual StringValueNode RepresentativeName
        {
            get { return this._representativeName; }
            protected set { this._representativeName = value; }
        }

        private StringValueNode _representativeId;
        public virtual StringValueNode RepresentativeId
        {
            get { return this._representativeId; }
            protected set { this._representativeId = value; }
        }

        private StringValueNode _representativeEmail;
        public virtual StringValueNode RepresentativeEmail
        {
            get { return this._representativeEmail; }
            protected set { this._representativeEmail = value; }
        }

        /// <summary>
        /// Entitlement and Title are free string nodes; no allowed set of values is enforced in
        /// this class.
        /// </summary>
        private StringValueNode _entitlement;
        public virtual StringValueNode Entitlement
        {
            get { return this._entitlement; }
            protected set { this._entitlement = value; }
        }

        private StringValueNode _title;
        public virtual StringValueNode Title
        {
            get { return this._title; }
            protected set { this._title = value; }
        }

        /// <summary>
        /// SerialNumber is a different node from CertificateSerialNumber further down, and the two
        /// are tracked and cloned independently.
        /// </summary>
        private StringValueNode _serialNumber;
        public virtual StringValueNode SerialNumber
        {
            get { return this._serialNumber; }
            protected set { this._serialNumber = value; }
        }

        /// <summary>
        /// The user address block (address, postal code, state, location, city, country, email)
        /// mirrors the company block field for field, but each is its own node.
        /// </summary>
        private StringValueNode _userAddress;
        public virtual StringValueNode UserAddress
        {
            get { return this._userAddress; }
            protected set { this._userAddress = value; }
        }

        private StringValueNode _userPostalCode;
        public virtual StringValueNode UserPostalCode
        {
            get { return this._userPostalCode; }
            protected set { this._userPostalCode = value; }
        }

        private StringValueNode _userState;
        public virtual StringValueNode UserState
        {
            get { return this._userState; }
            protected set { this._userState = value; }
        }

        private StringValueNode _userLocation;
        public virtual StringValueNode UserLocation
        {
            get { return this._userLocation; }
            protected set { this._userLocation = value; }
        }

        private StringValueNode _userCity;
        public virtual StringValueNode UserCity
        {
            get { return this._userCity; }
            protected set { this._userCity = value; }
        }

        private StringValueNode _userCountry;
        public virtual StringValueNode UserCountry
        {
            get { return this._userCountry; }
            protected set { this._userCountry = value; }
        }

        private StringValueNode _userEmail;
        public virtual StringValueNode UserEmail
        {
            get { return this._userEmail; }
            protected set { this._userEmail = value; }
        }

        /// <summary>
        /// The company address block is the counterpart of the user block above. Clone copies both
        /// blocks, and IsDirty reports a change in either.
        /// </summary>
        private StringValueNode _companyAddress;
        public virtual StringValueNode CompanyAddress
        {
            get { return this._companyAddress; }
            protected set { this._companyAddress = value; }
        }

        private StringValueNode _companyPostalCode;
        public virtual StringValueNode CompanyPostalCode
        {
            get { return this._companyPostalCode; }
            protected set { this._companyPostalCode = value; }
        }

        private StringValueNode _companyState;
        public virtual StringValueNode CompanyState
        {
            get { return this._companyState; }
            protected set { this._companyState = value; }
        }

        private StringValueNode _companyLocation;
        public virtual StringValueNode CompanyLocation
        {
            get { return this._companyLocation; }
            protected set { this._companyLocation = value; }
        }

        private StringValueNode _companyCity;
        public virtual StringValueNode CompanyCity
        {
            get { return this._companyCity; }
            protected set { this._companyCity = value; }
        }

        private StringValueNode _companyCountry;
        public virtual StringValueNode CompanyCountry
        {
            get { return this._companyCountry; }
            protected set { this._companyCountry = value; }
        }

        private StringValueNode _companyEmail;
        public virtual StringValueNode CompanyEmail
        {
            get { return this._companyEmail; }
            protected set { this._companyEmail = value; }
        }

        /// <summary>
        /// TermsOfUse, CertificateProfile and Generation are carried as strings with no format
        /// check here.
        /// </summary>
        private StringValueNode _termsOfUse;
        public virtual StringValueNode TermsOfUse
        {
            get { return this._termsOfUse; }
            protected set { this._termsOfUse = value; }
        }

        private StringValueNode _certificateProfile;
        public virtual StringValueNode CertificateProfile
        {
            get { return this._certificateProfile; }
            protected set { this._certificateProfile = value; }
        }

        private StringValueNode _generation;
        public virtual StringValueNode Generation
        {
            get { return this._generation; }
            protected set { this._generation = value; }
        }

        /// <summary>
        /// DomainComponent and DistinguishedNameQualifier are plain string nodes, held as they are
        /// given.
        /// </summary>
        private StringValueNode _domainComponent;
        public virtual StringValueNode DomainComponent
        {
            get { return this._domainComponent; }
            protected set { this._domainComponent = value; }
        }

        private StringValueNode _distinguishedNameQualifier;
        public virtual StringValueNode DistinguishedNameQualifier
        {
            get { return this._distinguishedNameQualifier; }
            protected set { this._distinguishedNameQualifier = value; }
        }

        /// <summary>
        /// The backing field is _uID while the property is UID; IsDirty reads the field and Clone
        /// reads the property, so a rename must touch both.
        /// </summary>
        private StringValueNode _uID;
        public virtual StringValueNode UID
        {
            get { return this._uID; }
            protected set { this._uID = value; }
        }

        /// <summary>
        /// ValidFrom and ValidTo are separate date-time nodes, and this class never checks that one
        /// comes before the other.
        /// </summary>
        private DateTimeValueNode _validFrom;
        public virtual DateTimeValueNode ValidFrom
        {
            get { return this._validFrom; }
            protected set { this._validFrom = value; }
        }

        private DateTimeValueNode _validTo;
        public virtual DateTimeValueNode ValidTo
        {
            get { return this._validTo; }
            protected set { this._validTo = value; }
        }

        /// <summary>
        /// The Boolean nodes from here through RequiresPassword are independent flags; none is
        /// computed from another or from the string fields.
        /// </summary>
        private BooleanValueNode _registerUser;
        public virtual BooleanValueNode RegisterUser
        {
            get { return this._registerUser; }
            protected set { this._registerUser = value; }
        }

        private BooleanValueNode _registerCompany;
        public virtual BooleanValueNode RegisterCompany
        {
            get { return this._registerCompany; }
            protected set { this._registerCompany = value; }
        }

        private BooleanValueNode _authenticateUser;
        public virtual BooleanValueNode AuthenticateUser
        {
            get { return this._authenticateUser; }
            protected set { this._authenticateUser = value; }
        }

        private BooleanValueNode _signDocuments;
        public virtual BooleanValueNode SignDocuments
        {
            get { return this._signDocuments; }
            protected set { this._signDocuments = value; }
        }

        private BooleanValueNode _signDocumentsWithRepresentation;
        public virtual BooleanValueNode SignDocumentsWithRepresentation
        {
            get { return this._signDocumentsWithRepresentation; }
            protected set { this._signDocumentsWithRepresentation = value; }
        }

        private BooleanValueNode _dataEncryption;
        public virtual BooleanValueNode DataEncryption
        {
            get { return this._dataEncryption; }
            protected set { this._dataEncryption = value; }
        }

        private BooleanValueNode _isRecognized;
        public virtual BooleanValueNode IsRecognized
        {
            get { return this._isRecognized; }
            protected set { this._isRecognized = value; }
        }

        private BooleanValueNode _requiresPassword;
        public virtual BooleanValueNode RequiresPassword
        {
            get { return this._requiresPassword; }
            protected set { this._requiresPassword = value; }
        }

        /// <summary>
        /// Validity has its own node type, apart from the ValidFrom and ValidTo dates, and this
        /// class doesn't derive it from them.
        /// </summary>
        private ValidityValueNode _validity;
        public virtual ValidityValueNode Validity
        {
            get { return this._validity; }
            protected set { this._validity = value; }
        }

        /// <summary>
        /// CertificateSerialNumber, KeyUsage, OCSPLocation, PELDAVELAddress and ThumbPrint are
        /// string nodes held without format checks here.
        /// </summary>
        private StringValueNode _certificateSerialNumber;
        public virtual StringValueNode CertificateSerialNumber
        {
            get { return this._certificateSerialNumber; }
            protected set { this._certificateSerialNumber = value; }
        }

        private StringValueNode _keyUsage;
        public virtual StringValueNode KeyUsage
        {
            get { return this._keyUsage; }
            protected set { this._keyUsage = value; }
        }

        private StringValueNode _oCSPLocation;
        public virtual StringValueNode OCSPLocation
        {
            get { return this._oCSPLocation; }
            protected set { this._oCSPLocation = value; }
        }

        /// <summary>
        /// The field name _peldaVelAddress differs in casing from the property PELDAVELAddress.
        /// Searching for one spelling won't find the other, though IsDirty and Clone both reach the
        /// same node.
        /// </summary>
        private StringValueNode _peldaVelAddress;
        public virtual StringValueNode PELDAVELAddress
        {
            get { return this._peldaVelAddress; }
            protected set { this._peldaVelAddress = value; }
        }

        private StringValueNode _thumbPrint;
        public virtual StringValueNode ThumbPrint
        {
            get { return this._thumbPrint; }
            protected set { this._thumbPrint = value; }
        }

        /// <summary>
        /// CertificateQualificationType uses a node type of its own; Clone moves its Value across
        /// like any other node.
        /// </summary>
        private CertificateQualificationTypeValueNode _certificateQualificationType;
        public virtual CertificateQualificationTypeValueNode CertificateQualificationType
        {
            get { return this._certificateQualificationType; }
            protected set { this._certificateQualificationType = value; }
        }

        /// <summary>
        /// BinaryData's Value is assigned across in Clone like every other node. Whether the clone
        /// then shares the underlying data depends on the node's Value type, so check that before
        /// changing the clone's data in place.
        /// </summary>
        private BinaryValueNode _binaryData;
        public virtual BinaryValueNode BinaryData
        {
            get { return this._binaryData; }
            protected set { this._binaryData = value; }
        }

        /// <summary>
        /// OtherValidation and OtherValidationMessage are held as independent nodes; nothing here
        /// ties the message to the flag being set.
        /// </summary>
        private BooleanValueNode _otherValidation;
        public virtual BooleanValueNode OtherValidation
        {
            get { return this._otherValidation; }
            protected set { this._otherValidation = value; }
        }

        private StringValueNode _otherValidationMessage;
        public virtual StringValueNode OtherValidationMessage
        {
            get { return this._otherValidationMessage; }
            protected set { this._otherValidationMessage = value; }
        }

        /// <summary>
        /// LoginWithCertificateWithoutProperValidation and NoCRLorOCSP are plain Boolean nodes;
        /// this class only stores, tracks and copies them.
        /// </summary>
        private BooleanValueNode _loginWithCertificateWithoutProperValidation;
        public virtual BooleanValueNode LoginWithCertificateWithoutProperValidation
        {
            get { return this._loginWithCertificateWithoutProperValidation; }
            protected set { this._loginWithCertificateWithoutProperValidation = value; }
        }

        private BooleanValueNode _noCRLorOCSP;
        public virtual BooleanValueNode NoCRLorOCSP
        {
            get { return this._noCRLorOCSP; }
            protected set { this._noCRLorOCSP = value; }
        }

        /// <summary>
        /// Only the 64-bit number is stored and copied; no other model instance is looked up from
        /// it here.
        /// </summary>
        private Int64ValueNode _signatureBusinessCertificateId;
        public virtual Int64ValueNode SignatureBusinessCertificateId
        {
            get { return this._signatureBusinessCertificateId; }
            protected set { this._signatureBusinessCertificateId = value; }
        }

        /// <summary>
        /// The model is dirty if the base entity is dirty or any of the nodes declared here is. The
        /// OR short-circuits, so base.IsDirty is asked first and evaluation stops at the first
        /// true. For example, if the base is clean and only _thumbPrint reports dirty, every
        /// earlier node is checked and found clean, and the chain returns true at _thumbPrint
        /// without asking the later nodes.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The chain reads the backing fields, not the virtual properties, so a derived
                // override of a property doesn't change which node is checked here. A node left
                // out of this chain never makes the model dirty. The chain relies on the
                // constructor having filled each field, since a null field would throw at this
                // point.
                return base.IsDirty || (this._code.IsDirty)
                    || (this._subject.IsDirty)
                    || (this._issuer.IsDirty)
                    || (this._issuersXML.IsDirty)
                    || (this._fullName.IsDirty)
                    || (this._givenName.IsDirty)
                    || (this._surName.IsDirty)
                    || (this._initials.IsDirty)
                    || (this._companyName.IsDirty)
                    || (this._department.IsDirty)
                    || (this._userId.IsDirty)
                    || (this._userFiscalId.IsDirty)
                    || (this._companyFiscalId.IsDirty)
                    || (this._representativeName.IsDirty)
                    || (this._representativeId.IsDirty)
                    || (this._representativeEmail.IsDirty)
                    || (this._entitlement.IsDirty)
                    || (this._title.IsDirty)
                    || (this._serialNumber.IsDirty)
                    || (this._userAddress.IsDirty)
                    || (this._userPostalCode.IsDirty)
                    || (this._userState.IsDirty)
                    || (this._userLocation.IsDirty)
                    || (this._userCity.IsDirty)
                    || (this._userCountry.IsDirty)
                    || (this._userEmail.IsDirty)
                    || (this._companyAddress.IsDirty)
                    || (this._companyPostalCode.IsDirty)
                    || (this._companyState.IsDirty)
                    || (this._companyLocation.IsDirty)
                    || (this._companyCity.IsDirty)
                    || (this._companyCountry.IsDirty)
                    || (this._companyEmail.IsDirty)
                    || (this._termsOfUse.IsDirty)
                    || (this._certificateProfile.IsDirty)
                    || (this._generation.IsDirty)
                    || (this._domainComponent.IsDirty)
                    || (this._distinguishedNameQualifier.IsDirty)
                    || (this._uID.IsDirty)
                    || (this._validFrom.IsDirty)
                    || (this._validTo.IsDirty)
                    || (this._registerUser.IsDirty)
                    || (this._registerCompany.IsDirty)
                    || (this._authenticateUser.IsDirty)
                    || (this._signDocuments.IsDirty)
                    || (this._signDocumentsWithRepresentation.IsDirty)
                    || (this._dataEncryption.IsDirty)
                    || (this._isRecognized.IsDirty)
                    || (this._requiresPassword.IsDirty)
                    || (this._validity.IsDirty)
                    || (this._certificateSerialNumber.IsDirty)
                    || (this._keyUsage.IsDirty)
                    || (this._oCSPLocation.IsDirty)
                    || (this._peldaVelAddress.IsDirty)
                    || (this._thumbPrint.IsDirty)
                    || (this._certificateQualificationType.IsDirty)
                    || (this._binaryData.IsDirty)
                    || (this._otherValidation.IsDirty)
                    || (this._otherValidationMessage.IsDirty)
                    || (this._loginWithCertificateWithoutProperValidation.IsDirty)
                    || (this._noCRLorOCSP.IsDirty)
                    || (this._signatureBusinessCertificateId.IsDirty);
            }
        }

        /// <summary>
        /// base() runs first, then each node is created and at once passed to AddChildNode, so it
        /// is reachable through its property and registered as a child of the entity. The
        /// assignments go through the virtual properties, so a derived override of a setter runs
        /// here, before the derived constructor's own body.
        /// </summary>
        public BusinessCertificateModelGenerated()
            : base()
        {
            // Each create-then-register pair must stay together; a node created without
            // AddChildNode would be readable through its property but not registered as a child by
            // this constructor.
            Code = new StringValueNode();
            this.AddChildNode(Code);
            Subject = new StringValueNode();
            this.AddChildNode(Subject);
            Issuer = new StringValueNode();
            this.AddChildNode(Issuer);
            IssuersXML = new StringValueNode();
            this.AddChildNode(IssuersXML);
            FullName = new StringValueNode();
            this.AddChildNode(FullName);
            GivenName = new StringValueNode();
            this.AddChildNode(GivenName);
            SurName = new StringValueNode();
            this.AddChildNode(SurName);
            Initials = new StringValueNode();
            this.AddChildNode(Initials);
            CompanyName = new StringValueNode();
            this.AddChildNode(CompanyName);
            Department = new StringValueNode();
            this.AddChildNode(Department);
            UserId = new StringValueNode();
            this.AddChildNode(UserId);
            UserFiscalId = new StringValueNode();
            this.AddChildNode(UserFiscalId);
            CompanyFiscalId = new StringValueNode();
            this.AddChildNode(CompanyFiscalId);
            RepresentativeName = new StringValueNode();
            this.AddChildNode(RepresentativeName);
            RepresentativeId = new StringValueNode();
            this.AddChildNode(RepresentativeId);
            RepresentativeEmail = new StringValueNode();
            this.AddChildNode(RepresentativeEmail);
            Entitlement = new StringValueNode();
            this.AddChildNode(Entitlement);
            Title = new StringValueNode();
            this.AddChildNode(Title);
            SerialNumber = new StringValueNode();
            this.AddChildNode(SerialNumber);
            UserAddress = new StringValueNode();
            this.AddChildNode(UserAddress);
            UserPostalCode = new StringValueNode();
            this.AddChildNode(UserPostalCode);
            UserState = new StringValueNode();
            this.AddChildNode(UserState);
            UserLocation = new StringValueNode();
            this.AddChildNode(UserLocation);
            UserCity = new StringValueNode();
            this.AddChildNode(UserCity);
            UserCountry = new StringValueNode();
            this.AddChildNode(UserCountry);
            UserEmail = new StringValueNode();
            this.AddChildNode(UserEmail);
            CompanyAddress = new StringValueNode();
            this.AddChildNode(CompanyAddress);
            CompanyPostalCode = new StringValueNode();
            this.AddChildNode(CompanyPostalCode);
            CompanyState = new StringValueNode();
            this.AddChildNode(CompanyState);
            CompanyLocation = new StringValueNode();
            this.AddChildNode(CompanyLocation);
            CompanyCity = new StringValueNode();
            this.AddChildNode(CompanyCity);
            CompanyCountry = new StringValueNode();
            this.AddChildNode(CompanyCountry);
            CompanyEmail = new StringValueNode();
            this.AddChildNode(CompanyEmail);
            TermsOfUse = new StringValueNode();
            this.AddChildNode(TermsOfUse);
            CertificateProfile = new StringValueNode();
            this.AddChildNode(CertificateProfile);
            Generation = new StringValueNode();
            this.AddChildNode(Generation);
            DomainComponent = new StringValueNode();
            this.AddChildNode(DomainComponent);
            DistinguishedNameQualifier = new StringValueNode();
            this.AddChildNode(DistinguishedNameQualifier);
            UID = new StringValueNode();
            this.AddChildNode(UID);
            // ValidFrom and ValidTo get DateTimeValueNode instances, not string nodes, so they are
            // registered with their own value type.
            ValidFrom = new DateTimeValueNode();
            this.AddChildNode(ValidFrom);
            ValidTo = new DateTimeValueNode();
            this.AddChildNode(ValidTo);
            RegisterUser = new BooleanValueNode();
            this.AddChildNode(RegisterUser);
            RegisterCompany = new BooleanValueNode();
            this.AddChildNode(RegisterCompany);
            AuthenticateUser = new BooleanValueNode();
            this.AddChildNode(AuthenticateUser);
            SignDocuments = new BooleanValueNode();
            this.AddChildNode(SignDocuments);
            SignDocumentsWithRepresentation = new BooleanValueNode();
            this.AddChildNode(SignDocumentsWithRepresentation);
            DataEncryption = new BooleanValueNode();
            this.AddChildNode(DataEncryption);
            IsRecognized = new BooleanValueNode();
            this.AddChildNode(IsRecognized);
            RequiresPassword = new BooleanValueNode();
            this.AddChildNode(RequiresPassword);
            // Validity, CertificateQualificationType and BinaryData each get their specific node
            // type, registered the same way as the string and Boolean nodes.
            Validity = new ValidityValueNode();
            this.AddChildNode(Validity);
            CertificateSerialNumber = new StringValueNode();
            this.AddChildNode(CertificateSerialNumber);
            KeyUsage = new StringValueNode();
            this.AddChildNode(KeyUsage);
            OCSPLocation = new StringValueNode();
            this.AddChildNode(OCSPLocation);
            PELDAVELAddress = new StringValueNode();
            this.AddChildNode(PELDAVELAddress);
            ThumbPrint = new StringValueNode();
            this.AddChildNode(ThumbPrint);
            CertificateQualificationType = new CertificateQualificationTypeValueNode();
            this.AddChildNode(CertificateQualificationType);
            BinaryData = new BinaryValueNode();
            this.AddChildNode(BinaryData);
            OtherValidation = new BooleanValueNode();
            this.AddChildNode(OtherValidation);
            OtherValidationMessage = new StringValueNode();
            this.AddChildNode(OtherValidationMessage);
            LoginWithCertificateWithoutProperValidation = new BooleanValueNode();
            this.AddChildNode(LoginWithCertificateWithoutProperValidation);
            NoCRLorOCSP = new BooleanValueNode();
            this.AddChildNode(NoCRLorOCSP);
            // SignatureBusinessCertificateId is the last node created, so it is the last child
            // added before the validator is attached.
            SignatureBusinessCertificateId = new Int64ValueNode();
            this.AddChildNode(SignatureBusinessCertificateId);
            // The validator is attached only after every node has been created and registered.
            this.Validator = new BusinessCertificateModelValidator();
        }

        /// <summary>
        /// The object-returning override delegates to Clone(false), so a plain clone keeps the
        /// source's Id and is not marked as new.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// The copy starts as a new BusinessCertificateModel; each node's Value is copied field by
        /// field, then the Id, and only with markAsNew set is the copy turned into a new entity
        /// with its own random Id.
        /// </summary>
        public virtual BusinessCertificateModel Clone(bool markAsNew)
        {
            // The copy's nodes are not replaced. Each Value is written into the node the new
            // instance already holds, so whatever that instance registered during its construction
            // stays in place.
            BusinessCertificateModel copy = new BusinessCertificateModel();

            // Source values are read through the virtual properties, so a derived override decides
            // which node supplies each value. Any node missing from this list keeps its default
            // Value in the copy.
            copy.Code.Value = this.Code.Value;
            copy.Subject.Value = this.Subject.Value;
            copy.Issuer.Value = this.Issuer.Value;
            copy.IssuersXML.Value = this.IssuersXML.Value;
            copy.FullName.Value = this.FullName.Value;
            copy.GivenName.Value = this.GivenName.Value;
            copy.SurName.Value = this.SurName.Value;
            copy.Initials.Value = this.Initials.Value;
            copy.CompanyName.Value = this.CompanyName.Value;
            copy.Department.Value = this.Department.Value;
            copy.UserId.Value = this.UserId.Value;
            copy.UserFiscalId.Value = this.UserFiscalId.Value;
            copy.CompanyFiscalId.Value = this.CompanyFiscalId.Value;
            copy.RepresentativeName.Value = this.RepresentativeName.Value;
            copy.RepresentativeId.Value = this.RepresentativeId.Value;
            copy.RepresentativeEmail.Value = this.RepresentativeEmail.Value;
            copy.Entitlement.Value = this.Entitlement.Value;
            copy.Title.Value = this.Title.Value;
            copy.SerialNumber.Value = this.SerialNumber.Value;
            copy.UserAddress.Value = this.UserAddress.Value;
            copy.UserPostalCode.Value = this.UserPostalCode.Value;
            copy.UserState.Value = this.UserState.Value;
            copy.UserLocation.Value = this.UserLocation.Value;
            copy.UserCity.Value = this.UserCity.Value;
            copy.UserCountry.Value = this.UserCountry.Value;
            copy.UserEmail.Value = this.UserEmail.Value;
            copy.CompanyAddress.Value = this.CompanyAddress.Value;
            copy.CompanyPostalCode.Value = this.CompanyPostalCode.Value;
            copy.CompanyState.Value = this.CompanyState.Value;
            copy.CompanyLocation.Value = this.CompanyLocation.Value;
            copy.CompanyCity.Value = this.CompanyCity.Value;
            copy.CompanyCountry.Value = this.CompanyCountry.Value;
            copy.CompanyEmail.Value = this.CompanyEmail.Value;
            copy.TermsOfUse.Value = this.TermsOfUse.Value;
            copy.CertificateProfile.Value = this.CertificateProfile.Value;
            copy.Generation.Value = this.Generation.Value;
            copy.DomainComponent.Value = this.DomainComponent.Value;
            copy.DistinguishedNameQualifier.Value = this.DistinguishedNameQualifier.Value;
            copy.UID.Value = this.UID.Value;
            copy.ValidFrom.Value = this.ValidFrom.Value;
            copy.ValidTo.Value = this.ValidTo.Value;
            copy.RegisterUser.Value = this.RegisterUser.Value;
            copy.RegisterCompany.Value = this.RegisterCompany.Value;
            copy.AuthenticateUser.Value = this.AuthenticateUser.Value;
            copy.SignDocuments.Value = this.SignDocuments.Value;
            copy.SignDocumentsWithRepresentation.Value = this.SignDocumentsWithRepresentation.Value;
            copy.DataEncryption.Value = this.DataEncryption.Value;
            copy.IsRecognized.Value = this.IsRecognized.Value;
            copy.RequiresPassword.Value = this.RequiresPassword.Value;
            copy.Validity.Value = this.Validity.Value;
            copy.CertificateSerialNumber.Value = this.CertificateSerialNumber.Value;
            copy.KeyUsage.Value = this.KeyUsage.Value;
            copy.OCSPLocation.Value = this.OCSPLocation.Value;
            copy.PELDAVELAddress.Value = this.PELDAVELAddress.Value;
            copy.ThumbPrint.Value = this.ThumbPrint.Value;
            copy.CertificateQualificationType.Value = this.CertificateQualificationType.Value;
            copy.BinaryData.Value = this.BinaryData.Value;
            copy.OtherValidation.Value = this.OtherValidation.Value;
            copy.OtherValidationMessage.Value = this.OtherValidationMessage.Value;
            copy.LoginWithCertificateWithoutProperValidation.Value = this.LoginWithCertificateWithoutProperValidation.Value;
            copy.NoCRLorOCSP.Value = this.NoCRLorOCSP.Value;
            copy.SignatureBusinessCertificateId.Value = this.SignatureBusinessCertificateId.Value;

            // The Id is copied after the fields, so a plain clone carries the same identity as the
            // source.
            copy.Id.Value = this.Id.Value;

            // With markAsNew set, the Id copied above is discarded: MarkNew is called first, then
            // the whole Id is replaced by the result of GenerateRandomId, so the copy no longer
            // shares the source's Id.
            if (markAsNew)
            {
                copy.MarkNew();
                copy.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }

            // The result is typed as BusinessCertificateModel, so callers of this overload get the
            // concrete type without casting, unlike the object-returning Clone().
            return copy;
        }
    }
}
