/*
 * Defines the generated abstract bases for the receipt attachments information display model, its
 * value node, collection, collection value node and validator. The model constructor stores the
 * optional init action and perspective, then names its NodeId. It next creates twenty-two child
 * value nodes and registers each with AddChildNode: nineteen string nodes, one binary certificate
 * node, one receipt node and one document collection. Last, it attaches a validator. The init
 * action and perspective stay nullable and are resolved to defaults only when read. IsDirty
 * combines the base flag with every child's flag, so a change to any child marks the whole model
 * dirty, while the validator accepts every model.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.Receiver.Entities;
using Fenlalio.Receiver.Services.Implementation;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Receiver.Mvc.Documents.Models;
    
    /// <summary>
    /// it shows document informations, name, description and hash
    /// 
    /// it shows signature informations
    /// 
    /// it shows certificate informations
    /// 
    /// it shows document attachments
    /// </summary>
    [System.Serializable()]
    public abstract class FenlalioReceiverReceiptAttachmentsInformationDisplayModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        /// <summary>
        /// Null only until resolved. The InitAction getter replaces null with Index and stores it,
        /// so after the first read this field always holds a value.
        /// </summary>
        private System.Nullable<FenlalioReceiverReceiptAttachmentsInformationDisplayInitActionEnum> _initAction;
        /// <summary>
        /// Stays null when no perspective was given. CurrentPerspective maps null to Default on
        /// each read without writing it back, so this field still shows whether a perspective was
        /// ever set.
        /// </summary>
        private FenlalioReceiverReceiptAttachmentsInformationDisplayPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// Child value nodes, one per displayed item. Each is created and passed to AddChildNode in
        /// the constructor, and IsDirty reads every one of these fields directly, so none may be
        /// null once construction ends.
        /// </summary>
        private StringValueNode _previousPageModelKey;
        private ReceiverReceiptModelValueNode _fenlalioReceiverReceipt;
        private StringValueNode _documentInformationDescription;
        private StringValueNode _documentInformationName;
        private StringValueNode _documentInformationHash;
        /// <summary>
        /// The signature fields are kept as separate string nodes so each detail can be set and
        /// tracked for changes on its own.
        /// </summary>
        private StringValueNode _signatureInformationType;
        private StringValueNode _signatureInformationDate;
        private StringValueNode _signatureInformationDocumentHash;
        private StringValueNode _signatureInformationValidation;
        private StringValueNode _signatureInformationDetail;
        /// <summary>
        /// The certificate details, including the validity dates and state, are held as strings
        /// rather than typed values.
        /// </summary>
        private StringValueNode _certificateInformationSerialNumber;
        private StringValueNode _certificateInformationIssuedTo;
        private StringValueNode _certificateInformationIssuer;
        private StringValueNode _certificateInformationValidFrom;
        private StringValueNode _certificateInformationValidUntil;
        private StringValueNode _certificateInformationState;
        private StringValueNode _signatureData;
        /// <summary>
        /// The only binary child; the signature data next to it is held as a string node instead.
        /// </summary>
        private BinaryValueNode _certificateData;
        /// <summary>
        /// Holds the attached documents as a collection value node of document models, not as a
        /// single value.
        /// </summary>
        private FenlalioReceiverDocumentModelValueNodeCollectionValueNode _documents;
        private StringValueNode _authority;
        private StringValueNode _hashData;
        private StringValueNode _timeStampResponseField;
        
        /// <summary>
        /// Builds the node tree in a fixed order: store the two optional settings, set NodeId,
        /// create and register the children, then attach the validator. Neither argument is checked
        /// here.
        /// </summary>
        public FenlalioReceiverReceiptAttachmentsInformationDisplayModelGenerated(System.Nullable<FenlalioReceiverReceiptAttachmentsInformationDisplayInitActionEnum> initAction, System.Nullable<FenlalioReceiverReceiptAttachmentsInformationDisplayPerspectiveEnum> initPerspective)
        {
            // Both values are stored as given, including null, so the defaults are applied lazily
            // by the getters below rather than here.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The node is named with the literal concrete model name rather than this generated
            // class's name, and Owner points back to this instance.
            this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier
            {
                Name = "FenlalioReceiverReceiptAttachmentsInformationDisplayModel",
                Owner = this,
            };
            // Every child follows the same two steps: assign through the property, then pass the
            // property value to AddChildNode. The getters return the fields unchanged, so the
            // registered node is the same object that IsDirty later reads.
            this.PreviousPageModelKey = new StringValueNode();
            this.AddChildNode(this.PreviousPageModelKey);
            // Unlike its string siblings, this child holds a whole receipt model through its own
            // value node type.
            this.FenlalioReceiverReceipt = new ReceiverReceiptModelValueNode();
            this.AddChildNode(this.FenlalioReceiverReceipt);
            this.DocumentInformationDescription = new StringValueNode();
            this.AddChildNode(this.DocumentInformationDescription);
            this.DocumentInformationName = new StringValueNode();
            this.AddChildNode(this.DocumentInformationName);
            this.DocumentInformationHash = new StringValueNode();
            this.AddChildNode(this.DocumentInformationHash);
            this.SignatureInformationType = new StringValueNode();
            this.AddChildNode(this.SignatureInformationType);
            this.SignatureInformationDate = new StringValueNode();
            this.AddChildNode(this.SignatureInformationDate);
            this.SignatureInformationDocumentHash = new StringValueNode();
            this.AddChildNode(this.SignatureInformationDocumentHash);
            this.SignatureInformationValidation = new StringValueNode();
            this.AddChildNode(this.SignatureInformationValidation);
            this.SignatureInformationDetail = new StringValueNode();
            this.AddChildNode(this.SignatureInformationDetail);
            this.CertificateInformationSerialNumber = new StringValueNode();
            this.AddChildNode(this.CertificateInformationSerialNumber);
            this.CertificateInformationIssuedTo = new StringValueNode();
            this.AddChildNode(this.CertificateInformationIssuedTo);
            this.CertificateInformationIssuer = new StringValueNode();
            this.AddChildNode(this.CertificateInformationIssuer);
            this.CertificateInformationValidFrom = new StringValueNode();
            this.AddChildNode(this.CertificateInformationValidFrom);
            this.CertificateInformationValidUntil = new StringValueNode();
            this.AddChildNode(this.CertificateInformationValidUntil);
            this.CertificateInformationState = new StringValueNode();
            this.AddChildNode(this.CertificateInformationState);
            this.SignatureData = new StringValueNode();
            this.AddChildNode(this.SignatureData);
            // A binary node keeps the certificate bytes apart from the string children.
            this.CertificateData = new BinaryValueNode();
            this.AddChildNode(this.CertificateData);
            // Registered like the single-value children, so a change inside the documents
            // collection reaches the model's IsDirty through the collection's own IsDirty flag.
            this.Documents = new FenlalioReceiverDocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Documents);
            this.Authority = new StringValueNode();
            this.AddChildNode(this.Authority);
            this.HashData = new StringValueNode();
            this.AddChildNode(this.HashData);
            // Registered last, which matches its position as the final operand of the IsDirty
            // chain; both follow the same order as the fields.
            this.TimeStampResponseField = new StringValueNode();
            this.AddChildNode(this.TimeStampResponseField);
            // Set only after all children exist. It uses the concrete validator subclass because
            // the generated validator base is abstract and cannot be created.
            this.Validator = new FenlalioReceiverReceiptAttachmentsInformationDisplayModelValidator();
            
        }
  
        /// <summary>
        /// Never returns an unset value: a missing init action falls back to Index, and that
        /// fallback is kept.
        /// </summary>
        public FenlalioReceiverReceiptAttachmentsInformationDisplayInitActionEnum InitAction
        {
            get
            {
                // Example: with initAction null, the first read finds no value, stores Index and
                // returns it. Later reads return the stored Index until the setter assigns another
                // action.
                if ((this._initAction.HasValue == false))
                {
                    this._initAction = ((System.Nullable<FenlalioReceiverReceiptAttachmentsInformationDisplayInitActionEnum>)(FenlalioReceiverReceiptAttachmentsInformationDisplayInitActionEnum.Index));
                }
                return this._initAction.Value;
            }
            set
            {
                // The setter takes a non-nullable value, so once it is used the field cannot
                // return to null.
                this._initAction = ((System.Nullable<FenlalioReceiverReceiptAttachmentsInformationDisplayInitActionEnum>)(value));
            }
        }
        
        /// <summary>
        /// Unlike InitAction, a missing perspective is answered with Default on each read and is
        /// never stored.
        /// </summary>
        public FenlalioReceiverReceiptAttachmentsInformationDisplayPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Example: with initPerspective null, every read returns Default and the field
                // stays null. Once CurrentPerspective is assigned a value, reads return that value
                // instead.
                if ((this._enumCurrentPerspective.HasValue == false))
                {
                    return FenlalioReceiverReceiptAttachmentsInformationDisplayPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = ((System.Nullable<FenlalioReceiverReceiptAttachmentsInformationDisplayPerspectiveEnum>)(value));
            }
        }
        
        /// <summary>
        /// Gets or sets the PreviousPageModelKey value node.
        /// </summary>
        public virtual StringValueNode PreviousPageModelKey
        {
            get
            {
                // Returns whatever the constructor or a subclass last stored; nothing here creates
                // a node lazily.
                return this._previousPageModelKey;
            }
            // Only subclasses can replace a node. The setter just stores the reference and does
            // not call AddChildNode, so a node assigned later is not registered the way the
            // constructor's node was; the same holds for every node property below.
            protected set
            {
                this._previousPageModelKey = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the FenlalioReceiverReceipt value node.
        /// </summary>
        public virtual ReceiverReceiptModelValueNode FenlalioReceiverReceipt
        {
            get
            {
                return this._fenlalioReceiverReceipt;
            }
            // Replacing the receipt node here also changes what IsDirty checks, because IsDirty
            // reads this same backing field.
            protected set
            {
                this._fenlalioReceiverReceipt = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the DocumentInformationDescription value node.
        /// </summary>
        public virtual StringValueNode DocumentInformationDescription
        {
            get
            {
                return this._documentInformationDescription;
            }
            protected set
            {
                this._documentInformationDescription = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the DocumentInformationName value node.
        /// </summary>
        public virtual StringValueNode DocumentInformationName
        {
            get
            {
                return this._documentInformationName;
            }
            protected set
            {
                this._documentInformationName = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the DocumentInformationHash value node.
        /// </summary>
        public virtual StringValueNode DocumentInformationHash
        {
            get
            {
                return this._documentInformationHash;
            }
            protected set
            {
                this._documentInformationHash = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the SignatureInformationType value node.
        /// </summary>
        public virtual StringValueNode SignatureInformationType
        {
            get
            {
                return this._signatureInformationType;
            }
            protected set
            {
                this._signatureInformationType = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the SignatureInformationDate value node.
        /// </summary>
        public virtual StringValueNode SignatureInformationDate
        {
            get
            {
                return this._signatureInformationDate;
            }
            protected set
            {
                this._signatureInformationDate = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the SignatureInformationDocumentHash value node.
        /// </summary>
        public virtual StringValueNode SignatureInformationDocumentHash
        {
            get
            {
                return this._signatureInformationDocumentHash;
            }
            protected set
            {
                this._signatureInformationDocumentHash = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the SignatureInformationValidation value node.
        /// </summary>
        public virtual StringValueNode SignatureInformationValidation
        {
            get
            {
                return this._signatureInformationValidation;
            }
            protected set
            {
                this._signatureInformationValidation = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the SignatureInformationDetail value node.
        /// </summary>
        public virtual StringValueNode SignatureInformationDetail
        {
            get
            {
                return this._signatureInformationDetail;
            }
            protected set
            {
                this._signatureInformationDetail = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the CertificateInformationSerialNumber value node.
        /// </summary>
        public virtual StringValueNode CertificateInformationSerialNumber
        {
            get
            {
                return this._certificateInformationSerialNumber;
            }
            protected set
            {
                this._certificateInformationSerialNumber = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the CertificateInformationIssuedTo value node.
        /// </summary>
        public virtual StringValueNode CertificateInformationIssuedTo
        {
            get
            {
                return this._certificateInformationIssuedTo;
            }
            protected set
            {
                this._certificateInformationIssuedTo = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the CertificateInformationIssuer value node.
        /// </summary>
        public virtual StringValueNode CertificateInformationIssuer
        {
            get
            {
                return this._certificateInformationIssuer;
            }
            protected set
            {
                this._certificateInformationIssuer = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the CertificateInformationValidFrom value node.
        /// </summary>
        public virtual StringValueNode CertificateInformationValidFrom
        {
            get
            {
                return this._certificateInformationValidFrom;
            }
            protected set
            {
                this._certificateInformationValidFrom = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the CertificateInformationValidUntil value node.
        /// </summary>
        public virtual StringValueNode CertificateInformationValidUntil
        {
            get
            {
                return this._certificateInformationValidUntil;
            }
            protected set
            {
                this._certificateInformationValidUntil = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the CertificateInformationState value node.
        /// </summary>
        public virtual StringValueNode CertificateInformationState
        {
            get
            {
                return this._certificateInformationState;
            }
            protected set
            {
                this._certificateInformationState = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the SignatureData value node.
        /// </summary>
        public virtual StringValueNode SignatureData
        {
            get
            {
                return this._signatureData;
            }
            protected set
            {
                this._signatureData = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the CertificateData value node.
        /// </summary>
        public virtual BinaryValueNode CertificateData
        {
            get
            {
                return this._certificateData;
            }
            // A replacement must stay a BinaryValueNode, so certificate bytes cannot be moved into
            // a string node through this property.
            protected set
            {
                this._certificateData = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Documents value node.
        /// </summary>
        public virtual FenlalioReceiverDocumentModelValueNodeCollectionValueNode Documents
        {
            get
            {
                return this._documents;
            }
            // Replacing the collection here changes what IsDirty checks, because IsDirty reads the
            // field this setter writes.
            protected set
            {
                this._documents = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Authority value node.
        /// </summary>
        public virtual StringValueNode Authority
        {
            get
            {
                return this._authority;
            }
            protected set
            {
                this._authority = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the HashData value node.
        /// </summary>
        public virtual StringValueNode HashData
        {
            get
            {
                return this._hashData;
            }
            protected set
            {
                this._hashData = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the TimeStampResponseField value node.
        /// </summary>
        public virtual StringValueNode TimeStampResponseField
        {
            get
            {
                return this._timeStampResponseField;
            }
            protected set
            {
                this._timeStampResponseField = value;
            }
        }

        /// <summary>
        /// True when the base model or any of the twenty-two children is dirty. It reads the
        /// backing fields, so an override of a node property that returns a different node does not
        /// change what is checked here.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || chain stops at the first true value, going left to right from
                // base.IsDirty. Example: if only DocumentInformationName changed, the base,
                // PreviousPageModelKey, receipt and description checks give false, evaluation
                // stops at the name node and returns true, and the remaining eighteen nodes are
                // not asked.
                return (base.IsDirty 
                            || (this._previousPageModelKey.IsDirty 
                            || (this._fenlalioReceiverReceipt.IsDirty 
                            || (this._documentInformationDescription.IsDirty 
                            || (this._documentInformationName.IsDirty 
                            || (this._documentInformationHash.IsDirty 
                            || (this._signatureInformationType.IsDirty 
                            || (this._signatureInformationDate.IsDirty 
                            || (this._signatureInformationDocumentHash.IsDirty 
                            || (this._signatureInformationValidation.IsDirty 
                            || (this._signatureInformationDetail.IsDirty 
                            || (this._certificateInformationSerialNumber.IsDirty 
                            || (this._certificateInformationIssuedTo.IsDirty 
                            || (this._certificateInformationIssuer.IsDirty 
                            || (this._certificateInformationValidFrom.IsDirty 
                            || (this._certificateInformationValidUntil.IsDirty 
                            || (this._certificateInformationState.IsDirty 
                            || (this._signatureData.IsDirty 
                            || (this._certificateData.IsDirty 
                            || (this._documents.IsDirty 
                            || (this._authority.IsDirty 
                            || (this._hashData.IsDirty || this._timeStampResponseField.IsDirty))))))))))))))))))))));
            }
        }
    }
    
    /// <summary>
    /// Validation class for FenlalioReceiverReceiptAttachmentsInformationDisplayModel.
    /// </summary>
    [System.Serializable()]
    public abstract class FenlalioReceiverReceiptAttachmentsInformationDisplayModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<FenlalioReceiverReceiptAttachmentsInformationDisplayModel>
    {
        /// <summary>
        /// Reports every model as valid: isValid starts true and nothing changes it before the
        /// return, so the node's contents are not inspected.
        /// </summary>
        protected override bool OnValidate(FenlalioReceiverReceiptAttachmentsInformationDisplayModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
    
    [System.Serializable()]
    public abstract class FenlalioReceiverReceiptAttachmentsInformationDisplayModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<FenlalioReceiverReceiptAttachmentsInformationDisplayModel>
    {
        
        /// <summary>
        /// Forwards to the parameterless MVCModelValueNodeBase constructor without supplying a
        /// model.
        /// </summary>
        public FenlalioReceiverReceiptAttachmentsInformationDisplayModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Passes the given model to MVCModelValueNodeBase unchanged. This generated layer adds no
        /// checks, so a null model is passed on as well.
        /// </summary>
        public FenlalioReceiverReceiptAttachmentsInformationDisplayModelValueNodeGenerated(FenlalioReceiverReceiptAttachmentsInformationDisplayModel value) :
                base(value)
        {
        }
    }
    
    /// <summary>
    /// Derives from NodeBase of the display model and declares no members of its own.
    /// </summary>
    [System.Serializable()]
    public abstract class FenlalioReceiverReceiptAttachmentsInformationDisplayModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioReceiverReceiptAttachmentsInformationDisplayModel>
    {
    }
    
    /// <summary>
    /// ValueNode of FenlalioReceiverReceiptAttachmentsInformationDisplayModelValueNode type
    /// </summary>
    [System.Serializable()]
    public abstract class FenlalioReceiverReceiptAttachmentsInformationDisplayModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<FenlalioReceiverReceiptAttachmentsInformationDisplayModelValueNode, FenlalioReceiverReceiptAttachmentsInformationDisplayModel>
    {
    }
}
