/*
 * Holds the state of one import/export run as a tree of value nodes. The constructor creates each
 * setting, file reference, worksheet selection, error list and upload-callback target and
 * registers it as a child node. Init action and perspective are kept as nullable fields outside
 * that tree and fall back to Import and Default when unset. IsDirty combines the base flag with
 * every child node's flag, so a change in any node marks the whole model dirty. The validator,
 * value-node and collection bases beside it add no rules or members; the concrete subclasses in
 * ImpExpExecuteModel.cs complete them.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{
    #region Model: ImpExpExecuteModel

    /// <summary>
    /// Abstract so that only ImpExpExecuteModel is created; it holds the 23 child nodes and the two
    /// nullable enum settings.
    /// </summary>
    [Serializable]
    public abstract class ImpExpExecuteModelGenerated : MVCInstanceModelBase
    {
        
        /// <summary>
        /// Reads never return null: an unset perspective reads as Default. Because the setter takes
        /// a non-nullable value, once set the field cannot go back to "unset" through this
        /// property.
        /// </summary>
        public ImpExpExecutePerspectiveEnum CurrentPerspective
        {
            get { return _enumCurrentPerspective.HasValue ? _enumCurrentPerspective.Value : ImpExpExecutePerspectiveEnum.Default; }
            set { _enumCurrentPerspective = value; }
        }
        /// <summary>
        /// Null means no perspective was chosen; it is seeded from the constructor's
        /// initPerspective and only mapped to Default on read.
        /// </summary>
        private ImpExpExecutePerspectiveEnum? _enumCurrentPerspective = null;

                
        
        /// <summary>
        /// Left null when the caller passes no init action; the InitAction getter replaces null
        /// with Import the first time it is read.
        /// </summary>
        private ImpExpExecuteInitActionEnum? _initAction;
        
        /// <summary>
        /// Each node field is assigned once, in the constructor, through its protected property
        /// setter; nothing else in this class reassigns them, so IsDirty can read them without null
        /// checks.
        /// </summary>
        private StringValueNode _signatureType;
        private StringValueNode _storageType;
        private BooleanValueNode _saveToCompanyDocs;
        private StringValueNodeCollection _customOwnerCodes;
        private StringValueNodeCollection _customOwnerTypes;
        private ImpExpConfigModelValueNodeCollectionValueNode _configurationList;
        private StringValueNode _objectName;
        private StringValueNode _objectId;
        private Int64ValueNode _selectedConfigurationId;
        private StringValueNode _fileId;
        private StringValueNode _fileLocation;
        private StringValueNode _fileName;
        private StringValueNode _worksheetName;
        private StringValueNodeCollection _worksheetList2import;
        private BooleanValueNode _insertDuplicatesAsNew;
        private StringValueNode _exportedFileUri;
        private StringValueNodeCollection _errorList;
        private StringValueNode _uploadedCallbackAreaName;
        private StringValueNode _uploadedCallbackControllerName;
        private StringValueNode _uploadedCallbackActionName;
        private BooleanValueNode _uploadedCallbackCallInParent;
        private StringValueNode _uploadedCallbackParentModelKey;
        private StringValueNode _uploaderModelKey;
        
        /// <summary>
        /// Order matters: the enums are stored first, then NodeId, then every node is created,
        /// assigned and added as a child, and the validator is set last. The properties are
        /// virtual, so a subclass override of any of them runs here, before the subclass
        /// constructor body.
        /// </summary>
        public ImpExpExecuteModelGenerated(ImpExpExecuteInitActionEnum? initAction, ImpExpExecutePerspectiveEnum? initPerspective)
        {
            // A null initAction is kept as null rather than defaulted, so InitAction can tell "not
            // given" apart until its first read.
            this._initAction = initAction;
            // Stored as given, null included; CurrentPerspective turns null into Default.
            _enumCurrentPerspective = initPerspective;
            
            //Id generation
            NodeId = new NodeIdentifier() { Name = "ImpExpExecuteModel", Owner = this };

            //Setting node
            SignatureType = new StringValueNode();
            // Each node is assigned through its property and then passed to AddChildNode via the
            // same property; this pair repeats for all 23 nodes in the order of the field
            // declarations.
            this.AddChildNode(SignatureType);

            //Setting node
            StorageType = new StringValueNode();
            this.AddChildNode(StorageType);

            //Setting node
            SaveToCompanyDocs = new BooleanValueNode();
            this.AddChildNode(SaveToCompanyDocs);

            //Setting node
            CustomOwnerCodes = new StringValueNodeCollection();
            this.AddChildNode(CustomOwnerCodes);

            //Setting node
            CustomOwnerTypes = new StringValueNodeCollection();
            this.AddChildNode(CustomOwnerTypes);

            //Setting node
            ConfigurationList = new ImpExpConfigModelValueNodeCollectionValueNode();
            // The list of configurations the user can pick from; SelectedConfigurationId holds the
            // chosen one's id as a 64-bit value node.
            this.AddChildNode(ConfigurationList);

            //Setting node
            ObjectName = new StringValueNode();
            this.AddChildNode(ObjectName);

            //Setting node
            ObjectId = new StringValueNode();
            this.AddChildNode(ObjectId);

            //Setting node
            SelectedConfigurationId = new Int64ValueNode();
            this.AddChildNode(SelectedConfigurationId);

            //Setting node
            FileId = new StringValueNode();
            this.AddChildNode(FileId);

            //Setting node
            FileLocation = new StringValueNode();
            this.AddChildNode(FileLocation);

            //Setting node
            FileName = new StringValueNode();
            this.AddChildNode(FileName);

            //Setting node
            WorksheetName = new StringValueNode();
            this.AddChildNode(WorksheetName);

            //Setting node
            WorksheetList2import = new StringValueNodeCollection();
            // A collection node, so several worksheet names can be held, unlike the single
            // WorksheetName node.
            this.AddChildNode(WorksheetList2import);

            //Setting node
            InsertDuplicatesAsNew = new BooleanValueNode();
            this.AddChildNode(InsertDuplicatesAsNew);

            //Setting node
            ExportedFileUri = new StringValueNode();
            this.AddChildNode(ExportedFileUri);

            //Setting node
            ErrorList = new StringValueNodeCollection();
            // Errors from the run are kept as a collection of string nodes, one entry per message.
            this.AddChildNode(ErrorList);

            //Setting node
            UploadedCallbackAreaName = new StringValueNode();
            this.AddChildNode(UploadedCallbackAreaName);

            //Setting node
            UploadedCallbackControllerName = new StringValueNode();
            this.AddChildNode(UploadedCallbackControllerName);

            //Setting node
            UploadedCallbackActionName = new StringValueNode();
            this.AddChildNode(UploadedCallbackActionName);

            //Setting node
            UploadedCallbackCallInParent = new BooleanValueNode();
            this.AddChildNode(UploadedCallbackCallInParent);

            //Setting node
            UploadedCallbackParentModelKey = new StringValueNode();
            this.AddChildNode(UploadedCallbackParentModelKey);

            //Setting node
            UploaderModelKey = new StringValueNode();
            this.AddChildNode(UploaderModelKey);

            // Set after the nodes exist; the concrete validator inherits OnValidate from
            // ImpExpExecuteModelValidatorGenerated.
            Validator = new ImpExpExecuteModelValidator();       
        }

        /// <summary>
        /// The getter has a side effect: with _initAction null it writes Import into the field, so
        /// after the first read the value stays Import until the setter changes it.
        /// </summary>
        public ImpExpExecuteInitActionEnum InitAction {
            get {
                if (!this._initAction.HasValue){
                    this._initAction =  ImpExpExecuteInitActionEnum.Import;
                }
                return this._initAction.Value;                                     
            }
            set {
                _initAction  = value;
         
            }                      
        }
        /// <summary>
        /// Every node property follows this shape: a public getter and a protected setter, so
        /// outside code changes the value held inside the node, while only this class and
        /// subclasses can replace the node itself.
        /// </summary>
        public virtual StringValueNode SignatureType
        {
            get { return _signatureType; }
            protected set { 
                _signatureType=value;                
            }
        }

        public virtual StringValueNode StorageType
        {
            get { return _storageType; }
            protected set { 
                _storageType=value;                
            }
        }

        public virtual BooleanValueNode SaveToCompanyDocs
        {
            get { return _saveToCompanyDocs; }
            protected set { 
                _saveToCompanyDocs=value;                
            }
        }

        public virtual StringValueNodeCollection CustomOwnerCodes
        {
            get { return _customOwnerCodes; }
            protected set { 
                _customOwnerCodes=value;                
            }
        }

        public virtual StringValueNodeCollection CustomOwnerTypes
        {
            get { return _customOwnerTypes; }
            protected set { 
                _customOwnerTypes=value;                
            }
        }

        public virtual ImpExpConfigModelValueNodeCollectionValueNode ConfigurationList
        {
            get { return _configurationList; }
            protected set { 
                _configurationList=value;                
            }
        }

        public virtual StringValueNode ObjectName
        {
            get { return _objectName; }
            protected set { 
                _objectName=value;                
            }
        }

        public virtual StringValueNode ObjectId
        {
            get { return _objectId; }
            protected set { 
                _objectId=value;                
            }
        }

        /// <summary>
        /// An Int64ValueNode, so a configuration id is handled as a 64-bit number, not a string
        /// like the other identifiers here.
        /// </summary>
        public virtual Int64ValueNode SelectedConfigurationId
        {
            get { return _selectedConfigurationId; }
            protected set { 
                _selectedConfigurationId=value;                
            }
        }

        public virtual StringValueNode FileId
        {
            get { return _fileId; }
            protected set { 
                _fileId=value;                
            }
        }

        public virtual StringValueNode FileLocation
        {
            get { return _fileLocation; }
            protected set { 
                _fileLocation=value;                
            }
        }

        public virtual StringValueNode FileName
        {
            get { return _fileName; }
            protected set { 
                _fileName=value;                
            }
        }

        public virtual StringValueNode WorksheetName
        {
            get { return _worksheetName; }
            protected set { 
                _worksheetName=value;                
            }
        }

        public virtual StringValueNodeCollection WorksheetList2import
        {
            get { return _worksheetList2import; }
            protected set { 
                _worksheetList2import=value;                
            }
        }

        /// <summary>
        /// A boolean node for the import, read alongside ConfigurationList and the worksheet
        /// selections.
        /// </summary>
        public virtual BooleanValueNode InsertDuplicatesAsNew
        {
            get { return _insertDuplicatesAsNew; }
            protected set { 
                _insertDuplicatesAsNew=value;                
            }
        }

        public virtual StringValueNode ExportedFileUri
        {
            get { return _exportedFileUri; }
            protected set { 
                _exportedFileUri=value;                
            }
        }

        public virtual StringValueNodeCollection ErrorList
        {
            get { return _errorList; }
            protected set { 
                _errorList=value;                
            }
        }

        /// <summary>
        /// This node and the next four describe the callback target after an upload: area,
        /// controller and action names, whether to call it in the parent, and the parent's model
        /// key.
        /// </summary>
        public virtual StringValueNode UploadedCallbackAreaName
        {
            get { return _uploadedCallbackAreaName; }
            protected set { 
                _uploadedCallbackAreaName=value;                
            }
        }

        public virtual StringValueNode UploadedCallbackControllerName
        {
            get { return _uploadedCallbackControllerName; }
            protected set { 
                _uploadedCallbackControllerName=value;                
            }
        }

        public virtual StringValueNode UploadedCallbackActionName
        {
            get { return _uploadedCallbackActionName; }
            protected set { 
                _uploadedCallbackActionName=value;                
            }
        }

        public virtual BooleanValueNode UploadedCallbackCallInParent
        {
            get { return _uploadedCallbackCallInParent; }
            protected set { 
                _uploadedCallbackCallInParent=value;                
            }
        }

        public virtual StringValueNode UploadedCallbackParentModelKey
        {
            get { return _uploadedCallbackParentModelKey; }
            protected set { 
                _uploadedCallbackParentModelKey=value;                
            }
        }

        public virtual StringValueNode UploaderModelKey
        {
            get { return _uploaderModelKey; }
            protected set { 
                _uploaderModelKey=value;                
            }
        }
        
        /// <summary>
        /// Short-circuit OR: evaluation stops at the first dirty node, e.g. with only FileName
        /// changed, the base flag and the eleven nodes before FileName are checked and it returns
        /// true there. A new node must be added to this chain or its changes will not mark the
        /// model dirty. InitAction and CurrentPerspective are not checked here.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                base.IsDirty
                || SignatureType.IsDirty || StorageType.IsDirty || SaveToCompanyDocs.IsDirty || CustomOwnerCodes.IsDirty || CustomOwnerTypes.IsDirty || ConfigurationList.IsDirty || ObjectName.IsDirty || ObjectId.IsDirty || SelectedConfigurationId.IsDirty || FileId.IsDirty || FileLocation.IsDirty || FileName.IsDirty || WorksheetName.IsDirty || WorksheetList2import.IsDirty || InsertDuplicatesAsNew.IsDirty || ExportedFileUri.IsDirty || ErrorList.IsDirty || UploadedCallbackAreaName.IsDirty || UploadedCallbackControllerName.IsDirty || UploadedCallbackActionName.IsDirty || UploadedCallbackCallInParent.IsDirty || UploadedCallbackParentModelKey.IsDirty || UploaderModelKey.IsDirty;
            }
        }
    }

    #endregion

    #region Validator: ImpExpExecuteModelValidator

    [Serializable]
    public abstract class ImpExpExecuteModelValidatorGenerated : NodeValidator<ImpExpExecuteModel>
    {
        /// <summary>
        /// Checks nothing and always returns true, so every ImpExpExecuteModel passes this
        /// validator.
        /// </summary>
        protected override bool OnValidate(ImpExpExecuteModel node)
        {
            bool result = true;
            
            return result;
        }
    }

    #endregion

    #region ValueNode: ImpExpExecuteModelValueNode

    /// <summary>
    /// Wraps a whole ImpExpExecuteModel as a single value so it can sit inside another node tree;
    /// both constructors only forward to the base, one without and one with an initial model.
    /// </summary>
    [Serializable]
    public abstract class ImpExpExecuteModelValueNodeGenerated : MVCModelValueNodeBase<ImpExpExecuteModel>
    {
        public ImpExpExecuteModelValueNodeGenerated() : base() {}
        public ImpExpExecuteModelValueNodeGenerated(ImpExpExecuteModel value) : base(value) {}
    }

    #endregion

    #region Collection: ImpExpExecuteModelCollection

    /// <summary>
    /// Node type for a set of models; it declares no members beyond what NodeBase provides.
    /// </summary>
    [Serializable]
    public abstract class ImpExpExecuteModelCollectionGenerated : NodeBase<ImpExpExecuteModel>
    {
    }

    #endregion

    #region ValueNodeCollection: ImpExpExecuteModelValueNodeCollectionValueNode

    /// <summary>
    /// Collection of ImpExpExecuteModelValueNode wrappers, typed on both the wrapper and the
    /// wrapped model.
    /// </summary>
    [Serializable]
    public abstract class ImpExpExecuteModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ImpExpExecuteModelValueNode, ImpExpExecuteModel>
    {
    }

    #endregion
}
