/*
 * Builds the abstract base of a signature-detail model as a tree of typed value nodes. The
 * constructor stores the optional starting action and perspective, gives the model its node
 * identity, and then creates forty value nodes, registering each one as a child of this model. It
 * attaches a validator last. InitAction and CurrentPerspective fall back to Index and Default when
 * nothing was supplied. IsDirty reports a change when the base model or any one of the forty nodes
 * reports one.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models.Generated
{
    /// <summary>
    /// SignatureDetailModel has been auto generated based on T4 Template, don't change it manually.
    /// If adding properties to this partial class, those values will be persisted between code generations.
    ///
    /// For code behind Model - Partial class SignatureDetailModel - Namespace: Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models
    /// </summary>
    [Serializable]
    public abstract partial class SignatureDetailModelGenerated : MVCInstanceModelBase
    {
        #region Setup

        /// <summary>
        /// Null means no action has been chosen yet; the InitAction getter fills it in on first
        /// read.
        /// </summary>
        private SignatureDetailInitActionEnum? _initAction;

        /// <summary>
        /// When the backing field is null, the getter writes Index into it before returning, so the
        /// default is fixed from then on. For example, after construction with a null initAction,
        /// the first read stores and returns Index, and every later read returns that stored value
        /// until a setter call replaces it.
        /// </summary>
        public SignatureDetailInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                    _initAction = SignatureDetailInitActionEnum.Index;
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Null keeps "no perspective chosen" apart from an explicit Default, because the getter
        /// below never writes its fallback back.
        /// </summary>
        private SignatureDetailPerspectiveEnum? _enumCurrentPerspective = null;

        public SignatureDetailPerspectiveEnum CurrentPerspective
        {
            set { _enumCurrentPerspective = value; }
            // Unlike InitAction, this getter returns Default without storing it, so the field
            // stays null until the setter or the constructor supplies a value. Two reads with
            // nothing set both compute the fallback again.
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                    return SignatureDetailPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        public SignatureDetailModelGenerated(SignatureDetailInitActionEnum? initAction, SignatureDetailPerspectiveEnum? initPerspective)
        {
            // Both arguments may be null and are stored unchanged; the property getters above turn
            // null into Index and Default when they are read.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // Names this model's own node and sets its owner to this instance, before any children
            // are attached beneath it.
            this.NodeId = new NodeIdentifier { Name = "SignatureDetailModel", Owner = this };

            // Each node is assigned to its property first and only then passed to AddChildNode,
            // because the call reads the property. With the two lines swapped, AddChildNode would
            // receive null in place of the node.
            SignatureId = new Int64ValueNode();
            this.AddChildNode(SignatureId);

            FileId = new StringValueNode();
            this.AddChildNode(FileId);

            DocumentId = new StringValueNode();
            this.AddChildNode(DocumentId);

            IsEncrypted = new BooleanValueNode();
            this.AddChildNode(IsEncrypted);

            OtherValidation = new BooleanValueNode();
            this.AddChildNode(OtherValidation);

            CanValidate = new BooleanValueNode();
            this.AddChildNode(CanValidate);

            Is4Community = new BooleanValueNode();
            this.AddChildNode(Is4Community);

            // The DocumentInformation, SignatureInformation and CertificateInformation groups
            // below are all plain string nodes; the constructor gives none of them a starting
            // value.
            DocumentInformationDescription = new StringValueNode();
            this.AddChildNode(DocumentInformationDescription);

            DocumentInformationName = new StringValueNode();
            this.AddChildNode(DocumentInformationName);

            DocumentInformationHash = new StringValueNode();
            this.AddChildNode(DocumentInformationHash);

            SignatureInformationType = new StringValueNode();
            this.AddChildNode(SignatureInformationType);

            SignatureInformationDate = new StringValueNode();
            this.AddChildNode(SignatureInformationDate);

            SignatureInformationDocumentModified = new StringValueNode();
            this.AddChildNode(SignatureInformationDocumentModified);

            SignatureRepresentative = new StringValueNode();
            this.AddChildNode(SignatureRepresentative);

            SignatureInformationValidation = new StringValueNode();
            this.AddChildNode(SignatureInformationValidation);

            SignatureInformationDetail = new StringValueNode();
            this.AddChildNode(SignatureInformationDetail);

            CertificateInformationSerialNumber = new StringValueNode();
            this.AddChildNode(CertificateInformationSerialNumber);

            CertificateInformationIssuedTo = new StringValueNode();
            this.AddChildNode(CertificateInformationIssuedTo);

            CertificateInformationIssuer = new StringValueNode();
            this.AddChildNode(CertificateInformationIssuer);

            CertificateInformationValidFrom = new StringValueNode();
            this.AddChildNode(CertificateInformationValidFrom);

            CertificateInformationValidUntil = new StringValueNode();
            this.AddChildNode(CertificateInformationValidUntil);

            CertificateInformationState = new StringValueNode();
            this.AddChildNode(CertificateInformationState);

            SignatureData = new StringValueNode();
            this.AddChildNode(SignatureData);

            // CertificateData and OCSPRequest are the only binary nodes; every other node is a
            // string, boolean, Int64 or DateTime node.
            CertificateData = new BinaryValueNode();
            this.AddChildNode(CertificateData);

            OCSPRequest = new BinaryValueNode();
            this.AddChildNode(OCSPRequest);

            OCSPAddress = new StringValueNode();
            this.AddChildNode(OCSPAddress);

            Representative = new BooleanValueNode();
            this.AddChildNode(Representative);

            ResumeDocumentModifiedIcon = new StringValueNode();
            this.AddChildNode(ResumeDocumentModifiedIcon);

            ResumeDocumentModified = new StringValueNode();
            this.AddChildNode(ResumeDocumentModified);

            ResumeCertificateValidIcon = new StringValueNode();
            this.AddChildNode(ResumeCertificateValidIcon);

            ResumeCertificateValid = new StringValueNode();
            this.AddChildNode(ResumeCertificateValid);

            ResumeSignatureTimestampIcon = new StringValueNode();
            this.AddChildNode(ResumeSignatureTimestampIcon);

            ResumeSignatureTimestamp = new StringValueNode();
            this.AddChildNode(ResumeSignatureTimestamp);

            ValidationHeader = new StringValueNode();
            this.AddChildNode(ValidationHeader);

            // ValidationDate is the only DateTime node in the model, just as SignatureId is the
            // only Int64 node.
            ValidationDate = new DateTimeValueNode();
            this.AddChildNode(ValidationDate);

            ResumeSignedBy = new StringValueNode();
            this.AddChildNode(ResumeSignedBy);

            BCUserCode = new StringValueNode();
            this.AddChildNode(BCUserCode);

            SignatureUniqueIdentifier = new StringValueNode();
            this.AddChildNode(SignatureUniqueIdentifier);

            ProcessCodeBuyer = new StringValueNode();
            this.AddChildNode(ProcessCodeBuyer);

            ProcessCodeSupplier = new StringValueNode();
            this.AddChildNode(ProcessCodeSupplier);

            // The validator is attached only after every child node exists, so each of the forty
            // properties is already set when it is assigned.
            this.Validator = new SignatureDetailModelValidator();
        }

        #endregion

        #region TreeViewNodes
        /// <summary>
        /// The setters are protected, so only this class or a subclass can swap a node. A node
        /// replaced after construction is not passed to AddChildNode by this code. The tree then
        /// keeps the instance registered in the constructor, while IsDirty reads the replacement.
        /// </summary>
        public virtual Int64ValueNode SignatureId { get; protected set; }
        public virtual StringValueNode FileId { get; protected set; }
        public virtual StringValueNode DocumentId { get; protected set; }
        public virtual BooleanValueNode IsEncrypted { get; protected set; }
        public virtual BooleanValueNode OtherValidation { get; protected set; }
        public virtual BooleanValueNode CanValidate { get; protected set; }
        public virtual BooleanValueNode Is4Community { get; protected set; }
        public virtual StringValueNode DocumentInformationDescription { get; protected set; }
        public virtual StringValueNode DocumentInformationName { get; protected set; }
        public virtual StringValueNode DocumentInformationHash { get; protected set; }
        public virtual StringValueNode SignatureInformationType { get; protected set; }
        public virtual StringValueNode SignatureInformationDate { get; protected set; }
        public virtual StringValueNode SignatureInformationDocumentModified { get; protected set; }
        public virtual StringValueNode SignatureRepresentative { get; protected set; }
        public virtual StringValueNode SignatureInformationValidation { get; protected set; }
        public virtual StringValueNode SignatureInformationDetail { get; protected set; }
        public virtual StringValueNode CertificateInformationSerialNumber { get; protected set; }
        public virtual StringValueNode CertificateInformationIssuedTo { get; protected set; }
        public virtual StringValueNode CertificateInformationIssuer { get; protected set; }
        public virtual StringValueNode CertificateInformationValidFrom { get; protected set; }
        public virtual StringValueNode CertificateInformationValidUntil { get; protected set; }
        public virtual StringValueNode CertificateInformationState { get; protected set; }
        public virtual StringValueNode SignatureData { get; protected set; }
        public virtual BinaryValueNode CertificateData { get; protected set; }
        public virtual BinaryValueNode OCSPRequest { get; protected set; }
        public virtual StringValueNode OCSPAddress { get; protected set; }
        public virtual BooleanValueNode Representative { get; protected set; }
        public virtual StringValueNode ResumeDocumentModifiedIcon { get; protected set; }
        public virtual StringValueNode ResumeDocumentModified { get; protected set; }
        public virtual StringValueNode ResumeCertificateValidIcon { get; protected set; }
        public virtual StringValueNode ResumeCertificateValid { get; protected set; }
        public virtual StringValueNode ResumeSignatureTimestampIcon { get; protected set; }
        public virtual StringValueNode ResumeSignatureTimestamp { get; protected set; }
        public virtual StringValueNode ValidationHeader { get; protected set; }
        public virtual DateTimeValueNode ValidationDate { get; protected set; }
        public virtual StringValueNode ResumeSignedBy { get; protected set; }
        public virtual StringValueNode BCUserCode { get; protected set; }
        public virtual StringValueNode SignatureUniqueIdentifier { get; protected set; }
        public virtual StringValueNode ProcessCodeBuyer { get; protected set; }
        public virtual StringValueNode ProcessCodeSupplier { get; protected set; }
        #endregion
        
        #region Dirty Flag

        /// <summary>
        /// Combines the base flag with the flag of each of the forty nodes. A node added to the
        /// constructor must also be added to this chain, or its changes will not mark the model
        /// dirty.
        /// </summary>
        public override bool IsDirty
        {
            // The || chain stops at the first dirty flag it meets. For example, if the base is
            // clean and FileId is dirty, the result is true and DocumentId and every later node
            // are not read. The chain relies on each node being non-null, which the constructor
            // ensures unless a subclass later sets one to null.
            get { return base.IsDirty
                || SignatureId.IsDirty 
                || FileId.IsDirty 
                || DocumentId.IsDirty 
                || IsEncrypted.IsDirty 
                || OtherValidation.IsDirty 
                || CanValidate.IsDirty 
                || Is4Community.IsDirty 
                || DocumentInformationDescription.IsDirty 
                || DocumentInformationName.IsDirty 
                || DocumentInformationHash.IsDirty 
                || SignatureInformationType.IsDirty 
                || SignatureInformationDate.IsDirty 
                || SignatureInformationDocumentModified.IsDirty 
                || SignatureRepresentative.IsDirty 
                || SignatureInformationValidation.IsDirty 
                || SignatureInformationDetail.IsDirty 
                || CertificateInformationSerialNumber.IsDirty 
                || CertificateInformationIssuedTo.IsDirty 
                || CertificateInformationIssuer.IsDirty 
                || CertificateInformationValidFrom.IsDirty 
                || CertificateInformationValidUntil.IsDirty 
                || CertificateInformationState.IsDirty 
                || SignatureData.IsDirty 
                || CertificateData.IsDirty 
                || OCSPRequest.IsDirty 
                || OCSPAddress.IsDirty 
                || Representative.IsDirty 
                || ResumeDocumentModifiedIcon.IsDirty 
                || ResumeDocumentModified.IsDirty 
                || ResumeCertificateValidIcon.IsDirty 
                || ResumeCertificateValid.IsDirty 
                || ResumeSignatureTimestampIcon.IsDirty 
                || ResumeSignatureTimestamp.IsDirty 
                || ValidationHeader.IsDirty 
                || ValidationDate.IsDirty 
                || ResumeSignedBy.IsDirty 
                || BCUserCode.IsDirty 
                || SignatureUniqueIdentifier.IsDirty 
                || ProcessCodeBuyer.IsDirty 
                || ProcessCodeSupplier.IsDirty;
            }
        }

        #endregion
    }
}
