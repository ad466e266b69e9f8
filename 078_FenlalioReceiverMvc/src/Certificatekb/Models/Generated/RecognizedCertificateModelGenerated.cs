/*
 * Defines the abstract base of RecognizedCertificateModel as a tree of value nodes: one node per
 * certificate field, plus three collection nodes for validation rules, drivers and issuers. The
 * constructor creates every node, registers it as a child node and then assigns the model's
 * validator, so all nodes exist before any other member runs. IsDirty combines the base flag with
 * each node's own flag. Clone copies node values into a fresh RecognizedCertificateModel, clones
 * each collection item, and gives the copy a new identity when asked.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Receiver.Mvc.Certificatekb.Models;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated
{
    /// <summary>
    /// RecognizedCertificateModelGenerated contains all basic methods used in MVC model RecognizedCertificateModel:
    /// one value node per field of RecognizedCertificateDataContract, registered as a child node.
    /// </summary>
    [Serializable]
    public abstract class RecognizedCertificateModelGenerated : MVCEntityModelBase
    {
        #region Private Fields
        /// <summary>
        /// The constructor sets every backing field once, and nothing checks them for null
        /// afterwards. IsDirty dereferences all thirty, so a field left null or set to null makes
        /// IsDirty throw. The protected setters only store the reference, so a derived class that
        /// swaps in a node must also register it with AddChildNode, as the constructor does.
        /// </summary>
        private StringValueNode _reference;
        private StringValueNode _name;
        /// <summary>
        /// The certificate type has its own node type. Clone copies only its Value into the new
        /// model's node.
        /// </summary>
        private CertificateTypeValueNode _certificateType;
        private StringValueNode _oCSPLocation;
        private StringValueNode _pELDAVELAddress;
        /// <summary>
        /// ValidFrom and ValidTo are separate nodes. Nothing in this class compares them, so no
        /// ordering between the two dates is enforced here.
        /// </summary>
        private DateTimeValueNode _validFrom;
        private DateTimeValueNode _validTo;
        /// <summary>
        /// The boolean flags from here to _requiresPassword are independent nodes. Clone copies
        /// each by Value, IsDirty checks each on its own, and no rule in this class ties one flag
        /// to another.
        /// </summary>
        private BooleanValueNode _registerUser;
        private BooleanValueNode _registerCompany;
        private BooleanValueNode _authenticateUser;
        private BooleanValueNode _signDocuments;
        private BooleanValueNode _signDocumentsWithRepresentation;
        private BooleanValueNode _dataEncryption;
        private BooleanValueNode _secureEmail;
        private BooleanValueNode _clientAuthentication;
        private BooleanValueNode _serverAuthentication;
        private BooleanValueNode _codeSigning;
        private BooleanValueNode _certificateSigning;
        private BooleanValueNode _offLinePELDAVELSigning;
        private BooleanValueNode _pELDAVELSigning;
        private BooleanValueNode _digitalSignature;
        private BooleanValueNode _keyAgreement;
        private BooleanValueNode _nonRepudiation;
        private BooleanValueNode _documentSigning;
        private BooleanValueNode _keyEncipherment;
        private BooleanValueNode _requiresPassword;
        /// <summary>
        /// Each of the three collection nodes holds a NodeBase of item nodes in its Value. Clone
        /// tests HasValue before reading that Value, and builds a new NodeBase for the copy instead
        /// of sharing the source list.
        /// </summary>
        private CertificateValidationRulesModelValueNodeCollectionValueNode _certificateValidationRules;
        private CertificateDriversModelValueNodeCollectionValueNode _drivers;
        private RecognizedCertificateIssuersModelValueNodeCollectionValueNode _certificateIssuers;
        /// <summary>
        /// Clone copies this by Value, like the scalar fields, after the collections and before Id.
        /// </summary>
        private BaseStateValueNode _activationState;
        #endregion

        #region Properties
        /// <summary>
        /// Properties are virtual with protected setters. IsDirty reads the backing fields
        /// directly, while Clone reads through the properties. A derived override of a getter
        /// therefore changes what Clone copies but not what IsDirty checks.
        /// </summary>
        public virtual StringValueNode Reference
        {
            get { return _reference; }
            protected set { _reference = value; }
        }

        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        public virtual CertificateTypeValueNode CertificateType
        {
            get { return _certificateType; }
            protected set { _certificateType = value; }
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

        public virtual BooleanValueNode SecureEmail
        {
            get { return _secureEmail; }
            protected set { _secureEmail = value; }
        }

        public virtual BooleanValueNode ClientAuthentication
        {
            get { return _clientAuthentication; }
            protected set { _clientAuthentication = value; }
        }

        public virtual BooleanValueNode ServerAuthentication
        {
            get { return _serverAuthentication; }
            protected set { _serverAuthentication = value; }
        }

        public virtual BooleanValueNode CodeSigning
        {
            get { return _codeSigning; }
            protected set { _codeSigning = value; }
        }

        public virtual BooleanValueNode CertificateSigning
        {
            get { return _certificateSigning; }
            protected set { _certificateSigning = value; }
        }

        public virtual BooleanValueNode OffLinePELDAVELSigning
        {
            get { return _offLinePELDAVELSigning; }
            protected set { _offLinePELDAVELSigning = value; }
        }

        public virtual BooleanValueNode PELDAVELSigning
        {
            get { return _pELDAVELSigning; }
            protected set { _pELDAVELSigning = value; }
        }

        public virtual BooleanValueNode DigitalSignature
        {
            get { return _digitalSignature; }
            protected set { _digitalSignature = value; }
        }

        public virtual BooleanValueNode KeyAgreement
        {
            get { return _keyAgreement; }
            protected set { _keyAgreement = value; }
        }

        public virtual BooleanValueNode NonRepudiation
        {
            get { return _nonRepudiation; }
            protected set { _nonRepudiation = value; }
        }

        public virtual BooleanValueNode DocumentSigning
        {
            get { return _documentSigning; }
            protected set { _documentSigning = value; }
        }

        public virtual BooleanValueNode KeyEncipherment
        {
            get { return _keyEncipherment; }
            protected set { _keyEncipherment = value; }
        }

        public virtual BooleanValueNode RequiresPassword
        {
            get { return _requiresPassword; }
            protected set { _requiresPassword = value; }
        }

        public virtual CertificateValidationRulesModelValueNodeCollectionValueNode CertificateValidationRules
        {
            get { return _certificateValidationRules; }
            protected set { _certificateValidationRules = value; }
        }

        public virtual CertificateDriversModelValueNodeCollectionValueNode Drivers
        {
            get { return _drivers; }
            protected set { _drivers = value; }
        }

        public virtual RecognizedCertificateIssuersModelValueNodeCollectionValueNode CertificateIssuers
        {
            get { return _certificateIssuers; }
            protected set { _certificateIssuers = value; }
        }

        public virtual BaseStateValueNode ActivationState
        {
            get { return _activationState; }
            protected set { _activationState = value; }
        }

        /// <summary>
        /// Holds information if model was modified or not
        /// </summary>
        public override bool IsDirty
        {
            // A short-circuit OR, so the first dirty term ends the check. For example, if only the
            // drivers collection changed, every earlier term is false and _drivers.IsDirty makes
            // the result true. A node added to this class must be added here too, or edits to it
            // never mark the model dirty.
            get { return base.IsDirty || _reference.IsDirty || _name.IsDirty || _certificateType.IsDirty || _oCSPLocation.IsDirty || _pELDAVELAddress.IsDirty || _validFrom.IsDirty || _validTo.IsDirty || _registerUser.IsDirty || _registerCompany.IsDirty || _authenticateUser.IsDirty || _signDocuments.IsDirty || _signDocumentsWithRepresentation.IsDirty || _dataEncryption.IsDirty || _secureEmail.IsDirty || _clientAuthentication.IsDirty || _serverAuthentication.IsDirty || _codeSigning.IsDirty || _certificateSigning.IsDirty || _offLinePELDAVELSigning.IsDirty || _pELDAVELSigning.IsDirty || _digitalSignature.IsDirty || _keyAgreement.IsDirty || _nonRepudiation.IsDirty || _documentSigning.IsDirty || _keyEncipherment.IsDirty || _requiresPassword.IsDirty || _certificateValidationRules.IsDirty || _drivers.IsDirty || _certificateIssuers.IsDirty || _activationState.IsDirty; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor instantiating new RecognizedCertificateModel and all its parameters.
        /// </summary>
        public RecognizedCertificateModelGenerated()
        {
            // Each node is created through its property and registered with AddChildNode straight
            // away, in field order. Each creation and registration pair must stay together so no
            // node sits on the model without being a child node.
            Reference = new StringValueNode();
            this.AddChildNode(Reference);
            Name = new StringValueNode();
            this.AddChildNode(Name);
            CertificateType = new CertificateTypeValueNode();
            this.AddChildNode(CertificateType);
            OCSPLocation = new StringValueNode();
            this.AddChildNode(OCSPLocation);
            PELDAVELAddress = new StringValueNode();
            this.AddChildNode(PELDAVELAddress);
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
            SecureEmail = new BooleanValueNode();
            this.AddChildNode(SecureEmail);
            ClientAuthentication = new BooleanValueNode();
            this.AddChildNode(ClientAuthentication);
            ServerAuthentication = new BooleanValueNode();
            this.AddChildNode(ServerAuthentication);
            CodeSigning = new BooleanValueNode();
            this.AddChildNode(CodeSigning);
            CertificateSigning = new BooleanValueNode();
            this.AddChildNode(CertificateSigning);
            OffLinePELDAVELSigning = new BooleanValueNode();
            this.AddChildNode(OffLinePELDAVELSigning);
            PELDAVELSigning = new BooleanValueNode();
            this.AddChildNode(PELDAVELSigning);
            DigitalSignature = new BooleanValueNode();
            this.AddChildNode(DigitalSignature);
            KeyAgreement = new BooleanValueNode();
            this.AddChildNode(KeyAgreement);
            NonRepudiation = new BooleanValueNode();
            this.AddChildNode(NonRepudiation);
            DocumentSigning = new BooleanValueNode();
            this.AddChildNode(DocumentSigning);
            KeyEncipherment = new BooleanValueNode();
            this.AddChildNode(KeyEncipherment);
            RequiresPassword = new BooleanValueNode();
            this.AddChildNode(RequiresPassword);
            // Collection nodes are registered like the scalar nodes. Their item lists are reached
            // through Value, which Clone reads only when HasValue is true.
            CertificateValidationRules = new CertificateValidationRulesModelValueNodeCollectionValueNode();
            this.AddChildNode(CertificateValidationRules);
            Drivers = new CertificateDriversModelValueNodeCollectionValueNode();
            this.AddChildNode(Drivers);
            CertificateIssuers = new RecognizedCertificateIssuersModelValueNodeCollectionValueNode();
            this.AddChildNode(CertificateIssuers);
            ActivationState = new BaseStateValueNode();
            this.AddChildNode(ActivationState);

            // The validator is assigned last, after every node is created and registered, so it is
            // in place before control returns to a derived constructor.
            this.Validator = new RecognizedCertificateModelValidator();
        }
        #endregion

        #region Clone methods
        /// <summary>
        /// The parameterless override passes false, so the copy keeps the source Id and is not
        /// marked new. The typed clone is returned as object.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Copies field values into a new RecognizedCertificateModel; the child lists are cloned item by
        /// item with the same markAsNew flag.
        /// </summary>
        public virtual RecognizedCertificateModel Clone(bool markAsNew)
        {
            // Constructing RecognizedCertificateModel runs this class's constructor, so the copy
            // already has its own registered nodes. The field assignments below only set values
            // into those nodes and never swap node instances.
            RecognizedCertificateModel recognizedCertificateModel = new RecognizedCertificateModel();
            // Scalar fields are copied by assigning each source node's Value to the matching node
            // of the copy, one field per line in declaration order.
            recognizedCertificateModel.Reference.Value = Reference.Value;
            recognizedCertificateModel.Name.Value = Name.Value;
            recognizedCertificateModel.CertificateType.Value = CertificateType.Value;
            recognizedCertificateModel.OCSPLocation.Value = OCSPLocation.Value;
            recognizedCertificateModel.PELDAVELAddress.Value = PELDAVELAddress.Value;
            recognizedCertificateModel.ValidFrom.Value = ValidFrom.Value;
            recognizedCertificateModel.ValidTo.Value = ValidTo.Value;
            recognizedCertificateModel.RegisterUser.Value = RegisterUser.Value;
            recognizedCertificateModel.RegisterCompany.Value = RegisterCompany.Value;
            recognizedCertificateModel.AuthenticateUser.Value = AuthenticateUser.Value;
            recognizedCertificateModel.SignDocuments.Value = SignDocuments.Value;
            recognizedCertificateModel.SignDocumentsWithRepresentation.Value = SignDocumentsWithRepresentation.Value;
            recognizedCertificateModel.DataEncryption.Value = DataEncryption.Value;
            recognizedCertificateModel.SecureEmail.Value = SecureEmail.Value;
            recognizedCertificateModel.ClientAuthentication.Value = ClientAuthentication.Value;
            recognizedCertificateModel.ServerAuthentication.Value = ServerAuthentication.Value;
            recognizedCertificateModel.CodeSigning.Value = CodeSigning.Value;
            recognizedCertificateModel.CertificateSigning.Value = CertificateSigning.Value;
            recognizedCertificateModel.OffLinePELDAVELSigning.Value = OffLinePELDAVELSigning.Value;
            recognizedCertificateModel.PELDAVELSigning.Value = PELDAVELSigning.Value;
            recognizedCertificateModel.DigitalSignature.Value = DigitalSignature.Value;
            recognizedCertificateModel.KeyAgreement.Value = KeyAgreement.Value;
            recognizedCertificateModel.NonRepudiation.Value = NonRepudiation.Value;
            recognizedCertificateModel.DocumentSigning.Value = DocumentSigning.Value;
            recognizedCertificateModel.KeyEncipherment.Value = KeyEncipherment.Value;
            recognizedCertificateModel.RequiresPassword.Value = RequiresPassword.Value;
            // If the source collection has no value, the copy's collection node keeps what its
            // constructor gave it. Otherwise each item's Value is cloned with the same markAsNew
            // and wrapped in a new item node, so source and copy hold separate item models.
            if (CertificateValidationRules.HasValue)
            {
                // A fresh NodeBase is assigned before the loop, so every added item goes into the
                // copy's own container.
                recognizedCertificateModel.CertificateValidationRules.Value = new NodeBase<CertificateValidationRulesModelValueNode>();
                foreach (var item in CertificateValidationRules.Value)
                {
                    recognizedCertificateModel.CertificateValidationRules.Value.AddChildNode(new CertificateValidationRulesModelValueNode(item.Value.Clone(markAsNew)));
                }
            }
            if (Drivers.HasValue)
            {
                // Drivers are copied the same way as the validation rules, with markAsNew passed
                // to each item's Clone.
                recognizedCertificateModel.Drivers.Value = new NodeBase<CertificateDriversModelValueNode>();
                foreach (var item in Drivers.Value)
                {
                    recognizedCertificateModel.Drivers.Value.AddChildNode(new CertificateDriversModelValueNode(item.Value.Clone(markAsNew)));
                }
            }
            if (CertificateIssuers.HasValue)
            {
                // Issuers follow the same pattern, ending the deep copy of the three collections.
                recognizedCertificateModel.CertificateIssuers.Value = new NodeBase<RecognizedCertificateIssuersModelValueNode>();
                foreach (var item in CertificateIssuers.Value)
                {
                    recognizedCertificateModel.CertificateIssuers.Value.AddChildNode(new RecognizedCertificateIssuersModelValueNode(item.Value.Clone(markAsNew)));
                }
            }
            recognizedCertificateModel.ActivationState.Value = ActivationState.Value;
            // Id is copied before the markAsNew check. With markAsNew false, the copy's Id stays
            // equal to the source Id.
            recognizedCertificateModel.Id.Value = Id.Value;
            // With markAsNew true, the copy is marked new and its Id is replaced by the result of
            // GenerateRandomId. For example, Clone(true) on a model whose Id value is 42 gives a
            // copy with a generated Id, and each collection item's Clone is also called with true.
            // Clone(false) keeps 42.
            if (markAsNew)
            {
                recognizedCertificateModel.MarkNew();
                recognizedCertificateModel.Id = GenerateRandomId();
            }
            return recognizedCertificateModel;
        }
        #endregion
    }
}
