/*
 * Holds the certificate data of the receiver model as typed value nodes. Names, addresses and
 * identifiers are string nodes, the validity window is two date nodes, and the permitted uses are
 * boolean nodes, plus a validity node, a qualification type node and a binary node.
 * InitializeCertificateNodes must run before anything reads these nodes, because until then every
 * field is null. IsCertificateDirty then reports whether any single node changed.
 * CopyCertificateValuesTo moves values, never node instances, into a clone whose own nodes already
 * exist.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated
{
    /// <summary>
    /// The certificate fields of BusinessCertificateReceiverDataContract, one value node each, which the
    /// adapter (CertificatekbModelsAdapter) and the signature model read and fill. The constructor, IsDirty
    /// and Clone(bool) of the other piece take them in through the three members at the end.
    /// </summary>
    public abstract partial class BusinessCertificateReceiverModelGenerated
    {
        /// <summary>
        /// Backing fields for all 56 certificate nodes. Each stays null until
        /// InitializeCertificateNodes assigns it through its property. IsCertificateDirty reads
        /// these fields directly, so a field left unassigned makes that check throw.
        /// </summary>
        private StringValueNode _code;
        private StringValueNode _subject;
        private StringValueNode _issuer;
        /// <summary>
        /// IssuersXML is a string node separate from Issuer, and this class applies no link between
        /// the two values.
        /// </summary>
        private StringValueNode _issuersXML;
        private StringValueNode _fullName;
        private StringValueNode _givenName;
        private StringValueNode _surName;
        private StringValueNode _initials;
        private StringValueNode _companyName;
        private StringValueNode _department;
        /// <summary>
        /// UserId is its own node, separate from UID further down. Each is created, checked and
        /// copied on its own.
        /// </summary>
        private StringValueNode _userId;
        private StringValueNode _userFiscalId;
        private StringValueNode _companyFiscalId;
        private StringValueNode _representativeName;
        private StringValueNode _representativeId;
        private StringValueNode _representativeEmail;
        private StringValueNode _entitlement;
        private StringValueNode _title;
        /// <summary>
        /// SerialNumber and CertificateSerialNumber are two separate string nodes; a value set on
        /// one never appears in the other through this class.
        /// </summary>
        private StringValueNode _serialNumber;
        private StringValueNode _userAddress;
        private StringValueNode _userPostalCode;
        private StringValueNode _userState;
        private StringValueNode _userLocation;
        private StringValueNode _userCity;
        private StringValueNode _userCountry;
        private StringValueNode _userEmail;
        private StringValueNode _companyAddress;
        private StringValueNode _companyPostalCode;
        private StringValueNode _companyState;
        private StringValueNode _companyLocation;
        private StringValueNode _companyCity;
        private StringValueNode _companyCountry;
        private StringValueNode _companyEmail;
        private StringValueNode _termsOfUse;
        private StringValueNode _certificateProfile;
        private StringValueNode _generation;
        private StringValueNode _domainComponent;
        private StringValueNode _distinguishedNameQualifier;
        private StringValueNode _uID;
        /// <summary>
        /// The two date nodes hold the start and end of the validity window as separate values.
        /// This class keeps no rule tying them to each other or to Validity.
        /// </summary>
        private DateTimeValueNode _validFrom;
        private DateTimeValueNode _validTo;
        /// <summary>
        /// Seven boolean nodes, one per permitted use or registration flag. Each keeps its own
        /// dirty state, so toggling a single flag is enough to make IsCertificateDirty true.
        /// </summary>
        private BooleanValueNode _registerUser;
        private BooleanValueNode _registerCompany;
        private BooleanValueNode _authenticateUser;
        private BooleanValueNode _signDocuments;
        private BooleanValueNode _signDocumentsWithRepresentation;
        private BooleanValueNode _dataEncryption;
        private BooleanValueNode _isRecognized;
        /// <summary>
        /// Validity, CertificateQualificationType and BinaryData each have a node type of their
        /// own. The class still creates, checks and copies them exactly like the others, by Value.
        /// </summary>
        private ValidityValueNode _validity;
        private StringValueNode _certificateSerialNumber;
        private StringValueNode _keyUsage;
        private StringValueNode _oCSPLocation;
        private StringValueNode _pELDAVELAddress;
        private StringValueNode _thumbPrint;
        private CertificateQualificationTypeValueNode _certificateQualificationType;
        /// <summary>
        /// The last field. Initialization, the dirty check and the copy all end with this node, so
        /// a new node goes after it in each of them.
        /// </summary>
        private BinaryValueNode _binaryData;

        /// <summary>
        /// Every node property is virtual. If a subclass overrides a getter to return another node,
        /// CopyCertificateValuesTo reads and writes that other node. IsCertificateDirty, however,
        /// still checks the backing field, so the two can look at different instances.
        /// </summary>
        public virtual StringValueNode Code
        {
            get { return _code; }
            // The protected setter lets outside callers read and change a node's Value but not
            // replace the node, so the instance registered as a child cannot be swapped from
            // outside the hierarchy.
            protected set { _code = value; }
        }

        public virtual StringValueNode Subject
        {
            get { return _subject; }
            protected set { _subject = value; }
        }

        public virtual StringValueNode Issuer
        {
            get { return _issuer; }
            protected set { _issuer = value; }
        }

        public virtual StringValueNode IssuersXML
        {
            get { return _issuersXML; }
            protected set { _issuersXML = value; }
        }

        public virtual StringValueNode FullName
        {
            get { return _fullName; }
            protected set { _fullName = value; }
        }

        public virtual StringValueNode GivenName
        {
            get { return _givenName; }
            protected set { _givenName = value; }
        }

        public virtual StringValueNode SurName
        {
            get { return _surName; }
            protected set { _surName = value; }
        }

        public virtual StringValueNode Initials
        {
            get { return _initials; }
            protected set { _initials = value; }
        }

        public virtual StringValueNode CompanyName
        {
            get { return _companyName; }
            protected set { _companyName = value; }
        }

        public virtual StringValueNode Department
        {
            get { return _department; }
            protected set { _department = value; }
        }

        public virtual StringValueNode UserId
        {
            get { return _userId; }
            protected set { _userId = value; }
        }

        public virtual StringValueNode UserFiscalId
        {
            get { return _userFiscalId; }
            protected set { _userFiscalId = value; }
        }

        public virtual StringValueNode CompanyFiscalId
        {
            get { return _companyFiscalId; }
            protected set { _companyFiscalId = value; }
        }

        public virtual StringValueNode RepresentativeName
        {
            get { return _representativeName; }
            protected set { _representativeName = value; }
        }

        public virtual StringValueNode RepresentativeId
        {
            get { return _representativeId; }
            protected set { _representativeId = value; }
        }

        public virtual StringValueNode RepresentativeEmail
        {
            get { return _representativeEmail; }
            protected set { _representativeEmail = value; }
        }

        public virtual StringValueNode Entitlement
        {
            get { return _entitlement; }
            protected set { _entitlement = value; }
        }

        public virtual StringValueNode Title
        {
            get { return _title; }
            protected set { _title = value; }
        }

        public virtual StringValueNode SerialNumber
        {
            get { return _serialNumber; }
            protected set { _serialNumber = value; }
        }

        public virtual StringValueNode UserAddress
        {
            get { return _userAddress; }
            protected set { _userAddress = value; }
        }

        public virtual StringValueNode UserPostalCode
        {
            get { return _userPostalCode; }
            protected set { _userPostalCode = value; }
        }

        public virtual StringValueNode UserState
        {
            get { return _userState; }
            protected set { _userState = value; }
        }

        public virtual StringValueNode UserLocation
        {
            get { return _userLocation; }
            protected set { _userLocation = value; }
        }

        public virtual StringValueNode UserCity
        {
            get { return _userCity; }
            protected set { _userCity = value; }
        }

        public virtual StringValueNode UserCountry
        {
            get { return _userCountry; }
            protected set { _userCountry = value; }
        }

        public virtual StringValueNode UserEmail
        {
            get { return _userEmail; }
            protected set { _userEmail = value; }
        }

        public virtual StringValueNode CompanyAddress
        {
            get { return _companyAddress; }
            protected set { _companyAddress = value; }
        }

        public virtual StringValueNode CompanyPostalCode
        {
            get { return _companyPostalCode; }
            protected set { _companyPostalCode = value; }
        }

        public virtual StringValueNode CompanyState
        {
            get { return _companyState; }
            protected set { _companyState = value; }
        }

        public virtual StringValueNode CompanyLocation
        {
            get { return _companyLocation; }
            protected set { _companyLocation = value; }
        }

        public virtual StringValueNode CompanyCity
        {
            get { return _companyCity; }
            protected set { _companyCity = value; }
        }

        public virtual StringValueNode CompanyCountry
        {
            get { return _companyCountry; }
            protected set { _companyCountry = value; }
        }

        public virtual StringValueNode CompanyEmail
        {
            get { return _companyEmail; }
            protected set { _companyEmail = value; }
        }

        public virtual StringValueNode TermsOfUse
        {
            get { return _termsOfUse; }
            protected set { _termsOfUse = value; }
        }

        public virtual StringValueNode CertificateProfile
        {
            get { return _certificateProfile; }
            protected set { _certificateProfile = value; }
        }

        public virtual StringValueNode Generation
        {
            get { return _generation; }
            protected set { _generation = value; }
        }

        public virtual StringValueNode DomainComponent
        {
            get { return _domainComponent; }
            protected set { _domainComponent = value; }
        }

        public virtual StringValueNode DistinguishedNameQualifier
        {
            get { return _distinguishedNameQualifier; }
            protected set { _distinguishedNameQualifier = value; }
        }

        public virtual StringValueNode UID
        {
            get { return _uID; }
            protected set { _uID = value; }
        }

        /// <summary>
        /// Exposes the DateTimeValueNode itself, so callers reach the date through the node's Value
        /// rather than through this property.
        /// </summary>
        public virtual DateTimeValueNode ValidFrom
        {
            get { return _validFrom; }
            protected set { _validFrom = value; }
        }

        public virtual DateTimeValueNode ValidTo
        {
            get { return _validTo; }
            protected set { _validTo = value; }
        }

        public virtual BooleanValueNode RegisterUser
        {
            get { return _registerUser; }
            protected set { _registerUser = value; }
        }

        public virtual BooleanValueNode RegisterCompany
        {
            get { return _registerCompany; }
            protected set { _registerCompany = value; }
        }

        public virtual BooleanValueNode AuthenticateUser
        {
            get { return _authenticateUser; }
            protected set { _authenticateUser = value; }
        }

        public virtual BooleanValueNode SignDocuments
        {
            get { return _signDocuments; }
            protected set { _signDocuments = value; }
        }

        public virtual BooleanValueNode SignDocumentsWithRepresentation
        {
            get { return _signDocumentsWithRepresentation; }
            protected set { _signDocumentsWithRepresentation = value; }
        }

        public virtual BooleanValueNode DataEncryption
        {
            get { return _dataEncryption; }
            protected set { _dataEncryption = value; }
        }

        public virtual BooleanValueNode IsRecognized
        {
            get { return _isRecognized; }
            protected set { _isRecognized = value; }
        }

        /// <summary>
        /// Validity is stored as a value of its own. Nothing here derives it from ValidFrom or
        /// ValidTo, so whoever fills the nodes keeps them consistent.
        /// </summary>
        public virtual ValidityValueNode Validity
        {
            get { return _validity; }
            protected set { _validity = value; }
        }

        public virtual StringValueNode CertificateSerialNumber
        {
            get { return _certificateSerialNumber; }
            protected set { _certificateSerialNumber = value; }
        }

        public virtual StringValueNode KeyUsage
        {
            get { return _keyUsage; }
            protected set { _keyUsage = value; }
        }

        public virtual StringValueNode OCSPLocation
        {
            get { return _oCSPLocation; }
            protected set { _oCSPLocation = value; }
        }

        public virtual StringValueNode PELDAVELAddress
        {
            get { return _pELDAVELAddress; }
            protected set { _pELDAVELAddress = value; }
        }

        public virtual StringValueNode ThumbPrint
        {
            get { return _thumbPrint; }
            protected set { _thumbPrint = value; }
        }

        public virtual CertificateQualificationTypeValueNode CertificateQualificationType
        {
            get { return _certificateQualificationType; }
            protected set { _certificateQualificationType = value; }
        }

        public virtual BinaryValueNode BinaryData
        {
            get { return _binaryData; }
            protected set { _binaryData = value; }
        }

        /// <summary>
        /// Creates the certificate nodes and registers each as a child node.
        /// </summary>
        private void InitializeCertificateNodes()
        {
            // Each node is assigned through its property before AddChildNode sees it, so the
            // backing field read by IsCertificateDirty and the registered child are the same
            // instance. A second call would put a fresh node in every property, and values held by
            // the first set would no longer be reachable through them.
            Code = new StringValueNode();
            // Registers the node as a child of this model; without this step the node would hold
            // values but would not be one of the model's children.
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
            ValidFrom = new DateTimeValueNode();
            this.AddChildNode(ValidFrom);
            ValidTo = new DateTimeValueNode();
            this.AddChildNode(ValidTo);
            // The seven flags are created in field order, RegisterUser through IsRecognized, each
            // as its own BooleanValueNode so that no two share state.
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
            // Creation follows field order here, and IsCertificateDirty and
            // CopyCertificateValuesTo use the same order. Comparing the three side by side shows
            // whether a node is handled in all of them.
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
            // BinaryData is created last. A new certificate node has to be added here, in
            // IsCertificateDirty and in CopyCertificateValuesTo. Otherwise it stays null, is
            // ignored by the dirty check, or is not carried into clones.
            BinaryData = new BinaryValueNode();
            this.AddChildNode(BinaryData);
        }

        /// <summary>
        /// True when any certificate node has unsaved changes.
        /// </summary>
        private bool IsCertificateDirty
        {
            get
            {
                // Evaluates left to right and stops at the first dirty node. For example, when
                // only _subject changed, it returns true after two checks. It returns false only
                // when all 56 nodes report clean. It reads the backing fields, so it throws
                // NullReferenceException if InitializeCertificateNodes has not run yet.
                return _code.IsDirty
                    || _subject.IsDirty
                    || _issuer.IsDirty
                    || _issuersXML.IsDirty
                    || _fullName.IsDirty
                    || _givenName.IsDirty
                    || _surName.IsDirty
                    || _initials.IsDirty
                    || _companyName.IsDirty
                    || _department.IsDirty
                    || _userId.IsDirty
                    || _userFiscalId.IsDirty
                    || _companyFiscalId.IsDirty
                    || _representativeName.IsDirty
                    || _representativeId.IsDirty
                    || _representativeEmail.IsDirty
                    || _entitlement.IsDirty
                    || _title.IsDirty
                    || _serialNumber.IsDirty
                    || _userAddress.IsDirty
                    || _userPostalCode.IsDirty
                    || _userState.IsDirty
                    || _userLocation.IsDirty
                    || _userCity.IsDirty
                    || _userCountry.IsDirty
                    || _userEmail.IsDirty
                    || _companyAddress.IsDirty
                    || _companyPostalCode.IsDirty
                    || _companyState.IsDirty
                    || _companyLocation.IsDirty
                    || _companyCity.IsDirty
                    || _companyCountry.IsDirty
                    || _companyEmail.IsDirty
                    || _termsOfUse.IsDirty
                    || _certificateProfile.IsDirty
                    || _generation.IsDirty
                    || _domainComponent.IsDirty
                    || _distinguishedNameQualifier.IsDirty
                    || _uID.IsDirty
                    || _validFrom.IsDirty
                    || _validTo.IsDirty
                    || _registerUser.IsDirty
                    || _registerCompany.IsDirty
                    || _authenticateUser.IsDirty
                    || _signDocuments.IsDirty
                    || _signDocumentsWithRepresentation.IsDirty
                    || _dataEncryption.IsDirty
                    || _isRecognized.IsDirty
                    || _validity.IsDirty
                    || _certificateSerialNumber.IsDirty
                    || _keyUsage.IsDirty
                    || _oCSPLocation.IsDirty
                    || _pELDAVELAddress.IsDirty
                    || _thumbPrint.IsDirty
                    || _certificateQualificationType.IsDirty
                    || _binaryData.IsDirty;
            }
        }

        /// <summary>
        /// Copies the value of each certificate node into the clone's own nodes.
        /// </summary>
        private void CopyCertificateValuesTo(BusinessCertificateReceiverModel clone)
        {
            // Copies values node by node instead of sharing node instances, so the clone keeps its
            // own registered nodes. Every property is read on both sides, which means clone must
            // be non-null and must already have its nodes created. Otherwise the first assignment
            // throws NullReferenceException before any value is copied.
            clone.Code.Value = this.Code.Value;
            clone.Subject.Value = this.Subject.Value;
            clone.Issuer.Value = this.Issuer.Value;
            clone.IssuersXML.Value = this.IssuersXML.Value;
            clone.FullName.Value = this.FullName.Value;
            clone.GivenName.Value = this.GivenName.Value;
            clone.SurName.Value = this.SurName.Value;
            clone.Initials.Value = this.Initials.Value;
            clone.CompanyName.Value = this.CompanyName.Value;
            clone.Department.Value = this.Department.Value;
            clone.UserId.Value = this.UserId.Value;
            clone.UserFiscalId.Value = this.UserFiscalId.Value;
            clone.CompanyFiscalId.Value = this.CompanyFiscalId.Value;
            clone.RepresentativeName.Value = this.RepresentativeName.Value;
            clone.RepresentativeId.Value = this.RepresentativeId.Value;
            clone.RepresentativeEmail.Value = this.RepresentativeEmail.Value;
            clone.Entitlement.Value = this.Entitlement.Value;
            clone.Title.Value = this.Title.Value;
            clone.SerialNumber.Value = this.SerialNumber.Value;
            clone.UserAddress.Value = this.UserAddress.Value;
            clone.UserPostalCode.Value = this.UserPostalCode.Value;
            clone.UserState.Value = this.UserState.Value;
            clone.UserLocation.Value = this.UserLocation.Value;
            clone.UserCity.Value = this.UserCity.Value;
            clone.UserCountry.Value = this.UserCountry.Value;
            clone.UserEmail.Value = this.UserEmail.Value;
            clone.CompanyAddress.Value = this.CompanyAddress.Value;
            clone.CompanyPostalCode.Value = this.CompanyPostalCode.Value;
            clone.CompanyState.Value = this.CompanyState.Value;
            clone.CompanyLocation.Value = this.CompanyLocation.Value;
            clone.CompanyCity.Value = this.CompanyCity.Value;
            clone.CompanyCountry.Value = this.CompanyCountry.Value;
            clone.CompanyEmail.Value = this.CompanyEmail.Value;
            clone.TermsOfUse.Value = this.TermsOfUse.Value;
            clone.CertificateProfile.Value = this.CertificateProfile.Value;
            clone.Generation.Value = this.Generation.Value;
            clone.DomainComponent.Value = this.DomainComponent.Value;
            clone.DistinguishedNameQualifier.Value = this.DistinguishedNameQualifier.Value;
            clone.UID.Value = this.UID.Value;
            // The date nodes are copied the same way as the string nodes, with no conversion in
            // this step.
            clone.ValidFrom.Value = this.ValidFrom.Value;
            clone.ValidTo.Value = this.ValidTo.Value;
            clone.RegisterUser.Value = this.RegisterUser.Value;
            clone.RegisterCompany.Value = this.RegisterCompany.Value;
            clone.AuthenticateUser.Value = this.AuthenticateUser.Value;
            clone.SignDocuments.Value = this.SignDocuments.Value;
            clone.SignDocumentsWithRepresentation.Value = this.SignDocumentsWithRepresentation.Value;
            clone.DataEncryption.Value = this.DataEncryption.Value;
            clone.IsRecognized.Value = this.IsRecognized.Value;
            // Validity is copied as a stored value like the rest and is not recomputed from the
            // copied dates.
            clone.Validity.Value = this.Validity.Value;
            clone.CertificateSerialNumber.Value = this.CertificateSerialNumber.Value;
            clone.KeyUsage.Value = this.KeyUsage.Value;
            clone.OCSPLocation.Value = this.OCSPLocation.Value;
            clone.PELDAVELAddress.Value = this.PELDAVELAddress.Value;
            clone.ThumbPrint.Value = this.ThumbPrint.Value;
            clone.CertificateQualificationType.Value = this.CertificateQualificationType.Value;
            // The last assignment; any node left off this list keeps the clone's own value, so its
            // value is not carried over from this model.
            clone.BinaryData.Value = this.BinaryData.Value;
        }
    }
}
