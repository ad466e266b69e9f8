/*
 * Builds the abstract base for a document classification selection model as a tree of value nodes.
 * The constructor stores the initial action and perspective, names the node, creates nine child
 * value nodes, registers each one with AddChildNode, and then attaches a validator. IsDirty
 * reports a change when the base or any of those nine children is dirty, so it depends on the
 * constructor having created them all. InitAction and CurrentPerspective are plain nullable fields
 * outside the child tree and fall back to Index and Default. The rest are a validator that accepts
 * every node and empty abstract bases for the value-node and collection wrappers.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	
	
	/// <summary>
	/// There are no comments for SelectDocClassificationModel.
	/// </summary>
	[global::System.SerializableAttribute()]
    public abstract class SelectDocClassificationModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        /// <summary>
        /// Stays null until it is assigned or InitAction is first read, and the constructor stores
        /// null here whenever the caller passes null.
        /// </summary>
        private global::System.Nullable<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectDocClassificationInitActionEnum> _initAction;
        
        /// <summary>
        /// There are no comments for InitAction in the schema.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectDocClassificationInitActionEnum InitAction
        {
            get
            {
                // Lazy default: on the first read a null field is replaced with Index and written
                // back, so later reads return that stored Index even though nothing assigned it.
                if ((this._initAction == null))
                {
                    this._initAction = Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectDocClassificationInitActionEnum.Index;
                }
                return this._initAction.Value;
            }
            set
            {
                this._initAction = value;
            }
        }

        
        /// <summary>
        /// The null initializer has no lasting effect, because the constructor always overwrites
        /// this field with its initPerspective argument.
        /// </summary>
        private global::System.Nullable<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectDocClassificationPerspectiveEnum> _enumCurrentPerspective = null;

        public global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectDocClassificationPerspectiveEnum CurrentPerspective
        {
	        get
	        {
		        // Unlike InitAction, the fallback to Default is returned but never written back,
		        // so the field stays null until a value is set explicitly.
		        if (this._enumCurrentPerspective == null)
		        {
			        return global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectDocClassificationPerspectiveEnum.Default;
		        }
		        return this._enumCurrentPerspective.Value;
	        }
	        set
	        {
		        this._enumCurrentPerspective = value;
	        }
        }
        /// <summary>
        /// The constructor creates this child and registers it through AddChildNode, but a
        /// replacement assigned later through the protected setter only changes this field and is
        /// not passed to AddChildNode here.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNodeCollectionValueNode _docClassificationEntries;
        
        /// <summary>
        /// There are no comments for DocClassificationEntries in the schema.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNodeCollectionValueNode DocClassificationEntries
        {
            get
            {
                return this._docClassificationEntries;
            }
	        protected set
	        {
		        this._docClassificationEntries = value;
	        }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _selectedDocClassificationId;
        
        /// <summary>
        /// There are no comments for SelectedDocClassificationId in the schema.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SelectedDocClassificationId
        {
            get
            {
                return this._selectedDocClassificationId;
            }
	        protected set
	        {
		        this._selectedDocClassificationId = value;
	        }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedDocClassificationDesc;
        
        /// <summary>
        /// There are no comments for SelectedDocClassificationDesc in the schema.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedDocClassificationDesc
        {
            get
            {
                return this._selectedDocClassificationDesc;
            }
	        protected set
	        {
		        this._selectedDocClassificationDesc = value;
	        }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedDocClassificationUniqueIdentifier;
        
        /// <summary>
        /// There are no comments for SelectedDocClassificationUniqueIdentifier in the schema.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedDocClassificationUniqueIdentifier
        {
            get
            {
                return this._selectedDocClassificationUniqueIdentifier;
            }
	        protected set
	        {
		        this._selectedDocClassificationUniqueIdentifier = value;
	        }
        }
        
        /// <summary>
        /// StartIndex, EndIndex and PageNumber are separate Int32 nodes, and nothing in this class
        /// derives one from another or checks their order, so callers must set each one themselves.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
        
        /// <summary>
        /// There are no comments for StartIndex in the schema.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex
        {
            get
            {
                return this._startIndex;
            }
	        protected set
	        {
		        this._startIndex = value;
	        }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
        
        /// <summary>
        /// There are no comments for EndIndex in the schema.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex
        {
            get
            {
                return this._endIndex;
            }
	        protected set
	        {
		        this._endIndex = value;
	        }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
        
        /// <summary>
        /// There are no comments for PageNumber in the schema.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber
        {
            get
            {
                return this._pageNumber;
            }
	        protected set
	        {
		        this._pageNumber = value;
	        }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showOnlyActive;
        
        /// <summary>
        /// There are no comments for ShowOnlyActive in the schema.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowOnlyActive
        {
            get
            {
                return this._showOnlyActive;
            }
	        protected set
	        {
		        this._showOnlyActive = value;
	        }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _searchText;
        
        /// <summary>
        /// There are no comments for SearchText in the schema.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SearchText
        {
            get
            {
                return this._searchText;
            }
	        protected set
	        {
		        this._searchText = value;
	        }
        }

		/// <summary>
		/// Returns true if this node or any of this node's childs have been modified.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Checks the base first and then each child field in declaration order, returning
				// at the first dirty one. A child added in the constructor but left out of this
				// list would never make the model dirty.
				if (base.IsDirty) return true;
				// Each field is dereferenced without a null check, so this relies on the
				// constructor having created all nine children and on no derived class setting one
				// to null.
				if (this._docClassificationEntries.IsDirty) return true;
				if (this._selectedDocClassificationId.IsDirty) return true;
				if (this._selectedDocClassificationDesc.IsDirty) return true;
				if (this._selectedDocClassificationUniqueIdentifier.IsDirty) return true;
				if (this._startIndex.IsDirty) return true;
				if (this._endIndex.IsDirty) return true;
				if (this._pageNumber.IsDirty) return true;
				if (this._showOnlyActive.IsDirty) return true;
				if (this._searchText.IsDirty) return true;
				return false;
			}
		}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SelectDocClassificationModelGenerated" /> class.
        /// </summary>
		public SelectDocClassificationModelGenerated(global::System.Nullable<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectDocClassificationInitActionEnum> initAction, global::System.Nullable<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectDocClassificationPerspectiveEnum> initPerspective) : 
				base()
        {
            // Null arguments are kept as null, so InitAction then reads as Index and
            // CurrentPerspective reads as Default.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // Identifies the node by the fixed name "SelectDocClassificationModel", with this
            // instance as its owner.
            this.NodeId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier{Name = "SelectDocClassificationModel", Owner = this};
            // Each child is assigned to its property before AddChildNode is called, so the call
            // receives the new instance. The registration order matches the order of the IsDirty
            // checks.
            this.DocClassificationEntries = new global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNodeCollectionValueNode();
            this.AddChildNode(this.DocClassificationEntries);
            this.SelectedDocClassificationId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.SelectedDocClassificationId);
            this.SelectedDocClassificationDesc = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SelectedDocClassificationDesc);
            this.SelectedDocClassificationUniqueIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SelectedDocClassificationUniqueIdentifier);
            this.StartIndex = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.StartIndex);
            this.EndIndex = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.EndIndex);
            this.PageNumber = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.PageNumber);
            this.ShowOnlyActive = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.ShowOnlyActive);
            this.SearchText = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SearchText);
            // The validator is assigned after every child exists. Its type adds nothing to the
            // generated base, whose OnValidate accepts any node.
            this.Validator = new global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectDocClassificationModelValidator();
        }
    }
	
	/// <summary>
	/// There are no comments for SelectDocClassificationModelValidatorGenerated.
	/// </summary>
    [global::System.SerializableAttribute()]
    public abstract class SelectDocClassificationModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectDocClassificationModel>
    {
        /// <summary>
        /// Adds no rules: result starts as true and is returned unchanged, so every node passes
        /// this validator.
        /// </summary>
        protected override bool OnValidate(global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectDocClassificationModel node)
        {
            bool result = true;
            return result;
        }
    }

    
    /// <summary>
    /// There are no comments for SelectDocClassificationModelValueNodeGenerated.
    /// </summary>
	[global::System.SerializableAttribute()]
    public abstract class SelectDocClassificationModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectDocClassificationModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SelectDocClassificationModelValueNodeGenerated" /> class.
        /// </summary>
        public SelectDocClassificationModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectDocClassificationModelValueNodeGenerated" /> class.
        /// </summary>
        /// <param name="value">The value to initialize the <see cref="SelectDocClassificationModelValueNodeGenerated" /> with.</param>
		public SelectDocClassificationModelValueNodeGenerated(global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectDocClassificationModel value) : base(value)
		{ }
    }
	
	/// <summary>
	/// There are no comments for SelectDocClassificationModelCollectionGenerated.
	/// </summary>
    [global::System.SerializableAttribute()]
    public abstract class SelectDocClassificationModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectDocClassificationModel>
    {
    }
	
    /// <summary>
    /// There are no comments for SelectDocClassificationModelValueNodeCollectionValueNodeGenerated.
    /// </summary>
	[global::System.SerializableAttribute()]
    public abstract class SelectDocClassificationModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectDocClassificationModelValueNode, global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectDocClassificationModel>
    {
    }
}
#pragma warning restore 1591
