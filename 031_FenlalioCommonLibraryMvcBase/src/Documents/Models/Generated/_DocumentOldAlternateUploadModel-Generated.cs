/*
 * Builds the generated base of the alternate upload model, a tree node with twelve child value
 * nodes. The children hold the document, storage type, file flags and names, blacklist, process
 * codes and custom owner lists. The constructor creates each child and registers it under this
 * node, and IsDirty reports a change anywhere by combining the base flag with every child's flag.
 * InitAction and CurrentPerspective fall back to Index and Default when never set. Small generated
 * validator, value-node and collection bases for the same model follow.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    [Serializable]
    public abstract class DocumentOldAlternateUploadModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no action was chosen. InitAction supplies Index on the first read.
        /// </summary>
        private DocumentOldAlternateUploadInitActionEnum? _initAction;
		private DocumentModelValueNode _document;
		private StringValueNode _storageType;
		private BooleanValueNode _overrideFile;
		private BooleanValueNode _signedFile;
		private StringValueNode _newFileName;
		private StringValueNode _masterFileName;
		private FileExtensionModelValueNodeCollectionValueNode _blackList;
		private StringValueNode _processCodeBuyer;
		private StringValueNode _processCodeSupplier;
		private BooleanValueNode _saveToCompanyDocs;
		private StringValueNodeCollection _customOwnerCodes;
		private StringValueNodeCollection _customOwnerTypes;

        /// <summary>
        /// Null until set. The CurrentPerspective getter reports Default in that case without
        /// storing it.
        /// </summary>
        private DocumentOldAlternateUploadPerspectiveEnum? _enumCurrentPerspective = default(DocumentOldAlternateUploadPerspectiveEnum?);

        /// <summary>
        /// On a read with no value, the getter writes Index into the field, so later reads keep
        /// returning Index even though nothing set it. For example, a model built with a null
        /// initAction reports Index.
        /// </summary>
        public DocumentOldAlternateUploadInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = DocumentOldAlternateUploadInitActionEnum.Index;
                }

                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Unlike InitAction, a missing perspective is not written back. The field stays null and
        /// every read returns Default until a value is set.
        /// </summary>
        public DocumentOldAlternateUploadPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return DocumentOldAlternateUploadPerspectiveEnum.Default;
                }

                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// The setter does not call AddChildNode, so a node assigned here after construction is not
        /// added as a child. Only this class and its subclasses can assign one.
        /// </summary>
        public virtual DocumentModelValueNode Document
        {
            get { return _document; }
            protected set { _document = value; }
        }

        public virtual StringValueNode StorageType
        {
            get { return _storageType; }
            protected set { _storageType = value; }
        }

        public virtual BooleanValueNode OverrideFile
        {
            get { return _overrideFile; }
            protected set { _overrideFile = value; }
        }

        public virtual BooleanValueNode SignedFile
        {
            get { return _signedFile; }
            protected set { _signedFile = value; }
        }

        public virtual StringValueNode NewFileName
        {
            get { return _newFileName; }
            protected set { _newFileName = value; }
        }

        public virtual StringValueNode MasterFileName
        {
            get { return _masterFileName; }
            protected set { _masterFileName = value; }
        }

        public virtual FileExtensionModelValueNodeCollectionValueNode BlackList
        {
            get { return _blackList; }
            protected set { _blackList = value; }
        }

        public virtual StringValueNode ProcessCodeBuyer
        {
            get { return _processCodeBuyer; }
            protected set { _processCodeBuyer = value; }
        }

        public virtual StringValueNode ProcessCodeSupplier
        {
            get { return _processCodeSupplier; }
            protected set { _processCodeSupplier = value; }
        }

        public virtual BooleanValueNode SaveToCompanyDocs
        {
            get { return _saveToCompanyDocs; }
            protected set { _saveToCompanyDocs = value; }
        }

        public virtual StringValueNodeCollection CustomOwnerCodes
        {
            get { return _customOwnerCodes; }
            protected set { _customOwnerCodes = value; }
        }

        public virtual StringValueNodeCollection CustomOwnerTypes
        {
            get { return _customOwnerTypes; }
            protected set { _customOwnerTypes = value; }
        }
        
        /// <summary>
        /// True when the base or any of the twelve children is dirty, stopping at the first dirty
        /// one. Every field is dereferenced, so each child must exist, which the constructor
        /// ensures.
        /// </summary>
        public override bool IsDirty
        {
            get { return base.IsDirty || 
                    this._document.IsDirty || 
                    this._storageType.IsDirty || 
                    this._overrideFile.IsDirty || 
                    this._signedFile.IsDirty || 
                    this._newFileName.IsDirty || 
                    this._masterFileName.IsDirty || 
                    this._blackList.IsDirty || 
                    this._processCodeBuyer.IsDirty || 
                    this._processCodeSupplier.IsDirty || 
                    this._saveToCompanyDocs.IsDirty || 
                    this._customOwnerCodes.IsDirty || 
                    this._customOwnerTypes.IsDirty;}
        }
        
        
        /// <summary>
        /// Either argument may be null, and the matching property then falls back to its default.
        /// </summary>
        public DocumentOldAlternateUploadModelGenerated(DocumentOldAlternateUploadInitActionEnum? initAction, DocumentOldAlternateUploadPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            

            // NodeId names this node and points back to it as its owner.
            this.NodeId = new NodeIdentifier()
            {
                Name = "DocumentOldAlternateUploadModel",
                Owner = this
            };

            // Each child is assigned to its property before AddChildNode, so the property and the
            // registered tree node are the same instance. The INode casts are what AddChildNode
            // receives.
            this.Document = new DocumentModelValueNode();
            this.AddChildNode((INode)(Document));
            this.StorageType = new StringValueNode();
            this.AddChildNode((INode)(StorageType));
            this.OverrideFile = new BooleanValueNode();
            this.AddChildNode((INode)(OverrideFile));
            this.SignedFile = new BooleanValueNode();
            this.AddChildNode((INode)(SignedFile));
            this.NewFileName = new StringValueNode();
            this.AddChildNode((INode)(NewFileName));
            this.MasterFileName = new StringValueNode();
            this.AddChildNode((INode)(MasterFileName));
            this.BlackList = new FileExtensionModelValueNodeCollectionValueNode();
            this.AddChildNode((INode)(BlackList));
            this.ProcessCodeBuyer = new StringValueNode();
            this.AddChildNode((INode)(ProcessCodeBuyer));
            this.ProcessCodeSupplier = new StringValueNode();
            this.AddChildNode((INode)(ProcessCodeSupplier));
            this.SaveToCompanyDocs = new BooleanValueNode();
            this.AddChildNode((INode)(SaveToCompanyDocs));
            this.CustomOwnerCodes = new StringValueNodeCollection();
            this.AddChildNode((INode)(CustomOwnerCodes));
            this.CustomOwnerTypes = new StringValueNodeCollection();
            this.AddChildNode((INode)(CustomOwnerTypes));

            // Set only after every child node is attached.
            this.Validator = new DocumentOldAlternateUploadModelValidator();
        }
    }

    [Serializable]
    public abstract class DocumentOldAlternateUploadModelValidatorGenerated : NodeValidator<DocumentOldAlternateUploadModel>
    {
        /// <summary>
        /// No rule is checked, so every upload model is reported valid.
        /// </summary>
        protected override bool OnValidate(DocumentOldAlternateUploadModel node)
        {
            bool isValid = true;

            

            return isValid;
        }
    }

    /// <summary>
    /// Generated base for a value node holding a single upload model. The model, when given, is
    /// passed to the base constructor.
    /// </summary>
    [Serializable]
    public abstract class DocumentOldAlternateUploadModelValueNodeGenerated : MVCModelValueNodeBase<DocumentOldAlternateUploadModel>
    {
        public DocumentOldAlternateUploadModelValueNodeGenerated()
        {
        }

        public DocumentOldAlternateUploadModelValueNodeGenerated(DocumentOldAlternateUploadModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Generated base for a collection node of upload models. It adds nothing to NodeBase.
    /// </summary>
    [Serializable]
    public abstract class DocumentOldAlternateUploadModelCollectionGenerated : NodeBase<DocumentOldAlternateUploadModel>
    {

    }

}
