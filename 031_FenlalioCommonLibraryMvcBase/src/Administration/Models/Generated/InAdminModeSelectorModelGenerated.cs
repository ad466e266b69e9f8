/*
 * Builds the generated base of the admin-mode selector model as a tree node. The constructor
 * creates one value node per form field, assigns each through a virtual property with a protected
 * setter, and registers it as a child with AddChildNode. IsDirty combines the base state with each
 * child node's own IsDirty. Validation goes to InAdminModeSelectorModelValidator, whose generated
 * base accepts any model. The init action and perspective are nullable enums given at construction
 * and turned into defaults when read. The other generated types give the model a value-node
 * wrapper, a collection and a value-node collection, which the hand-written subclasses extend.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Administration.Models.Generated
{
    /// <summary>
    /// Abstract, so the hand-written InAdminModeSelectorModel is the class that gets created.
    /// [Serializable] marks it for runtime serialization, and that covers the value-node fields
    /// below as well as the two nullable enums.
    /// </summary>
    [Serializable]
    public abstract class InAdminModeSelectorModelGenerated: MVCInstanceModelBase
    {
		/// <summary>
		/// Null means no action was given. The InitAction getter replaces null with Index and
		/// writes it back here.
		/// </summary>
		private InAdminModeSelectorInitActionEnum? _initAction;
		/// <summary>
		/// Null means no perspective was given. Unlike _initAction, it stays null when read,
		/// because CurrentPerspective only returns Default.
		/// </summary>
		private  InAdminModeSelectorPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// Each value-node field is created once in the constructor and attached as a child. A
        /// protected setter can replace one, but this class does not add a replacement as a child.
        /// </summary>
        private BooleanValueNode _parametersFilled;
        private BooleanValueNode _selectUserAlso;
        private StringValueNode _selectedCompanyName;
        private StringValueNode _selectedCompanyCode;
        private StringValueNode _selectedUserName;
        private StringValueNode _selectedUserCode;
        /// <summary>
        /// Collection nodes of StringValuePairModel entries. IsDirty checks each as a single node,
        /// so the collection's own IsDirty decides whether changes inside it count.
        /// </summary>
        private StringValuePairModelValueNodeCollectionValueNode _companies;
        private StringValuePairModelValueNodeCollectionValueNode _users;
        private StringValueNode _submitActionScreenCode;
        private StringValueNode _submitActionName;
        private BooleanValueNode _isProcedureDocumentsConfidentialityManagement;
        private StringValueNode _procedureReference;
        private BooleanValueNode _filterCompaniesByMarketCode;
        private StringValueNode _contractReference;
        private BooleanValueNode _isContractDocumentsConfidentiality;
        private Int32ValueNode _startIndex;
        private Int32ValueNode _endIndex;
        private Int32ValueNode _pageNumber;
        private Int32ValueNode _currentPagingStyle;
        private StringValueNode _textToSearch;
        private StringValueNode _vatToSearch;
        
        /// <summary>
        /// Which action triggered the model generation.
        /// </summary>
        public InAdminModeSelectorInitActionEnum InitAction
        {
            get
            {
                // Lazy default: a model built with initAction null reports Index on first read,
                // and from then on the field itself holds Index rather than null.
                if (this._initAction == null)
                {
                    this._initAction = InAdminModeSelectorInitActionEnum.Index;
                }
                // The cast unwraps the nullable. The branch above makes sure it has a value, so
                // the cast cannot throw.
                return ((InAdminModeSelectorInitActionEnum)(this._initAction));
            }
            set
            {
                this._initAction = value;
            }
        }

		/// <summary>
		/// Current execution perspective. Can be used on business logic
		/// to change behavior according the current perspective.
		/// </summary>
        public InAdminModeSelectorPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Returns Default without storing it, so the field stays null until a caller sets
                // a perspective. For example, a model built with (null, null) reads Default here
                // while _enumCurrentPerspective stays null.
                if ((this._enumCurrentPerspective == null))
                {
                    return InAdminModeSelectorPerspectiveEnum.Default;
                }
                else
                {
                    return ((InAdminModeSelectorPerspectiveEnum)(this._enumCurrentPerspective));
                }
            }
            set
            {
                // The setter takes a non-nullable value, so only the constructor can put null back
                // into the field.
                this._enumCurrentPerspective = value;
            }
        }
		
		
        /// <summary>
        /// Describes attribute - ParametersFilled 
        /// </summary>
        public virtual BooleanValueNode ParametersFilled
        {
			get
			{
				return this._parametersFilled;
			}
            protected set
            {
                this._parametersFilled = value;
            }
        }
		
		
        /// <summary>
        /// Describes attribute - SelectUserAlso 
        /// </summary>
        public virtual BooleanValueNode SelectUserAlso
        {
			get
			{
				return this._selectUserAlso;
			}
            protected set
            {
                this._selectUserAlso = value;
            }
        }
		
		
        /// <summary>
        /// Describes attribute - SelectedCompanyName 
        /// </summary>
        public virtual StringValueNode SelectedCompanyName
        {
			get
			{
				return this._selectedCompanyName;
			}
            protected set
            {
                this._selectedCompanyName = value;
            }
        }
		
		
        /// <summary>
        /// Describes attribute - SelectedCompanyCode 
        /// </summary>
        public virtual StringValueNode SelectedCompanyCode
        {
			get
			{
				return this._selectedCompanyCode;
			}
            protected set
            {
                this._selectedCompanyCode = value;
            }
        }
		
		
        /// <summary>
        /// Describes attribute - SelectedUserName 
        /// </summary>
        public virtual StringValueNode SelectedUserName
        {
			get
			{
				return this._selectedUserName;
			}
            protected set
            {
                this._selectedUserName = value;
            }
        }
		
		
        /// <summary>
        /// Describes attribute - SelectedUserCode 
        /// </summary>
        public virtual StringValueNode SelectedUserCode
        {
			get
			{
				return this._selectedUserCode;
			}
            protected set
            {
                this._selectedUserCode = value;
            }
        }
		
		
        /// <summary>
        /// Describes attribute - Companies 
        /// </summary>
        public virtual StringValuePairModelValueNodeCollectionValueNode Companies
        {
			get
			{
				return this._companies;
			}
            protected set
            {
                this._companies = value;
            }
        }
		
		
        /// <summary>
        /// Describes attribute - Users 
        /// </summary>
        public virtual StringValuePairModelValueNodeCollectionValueNode Users
        {
			get
			{
				return this._users;
			}
            protected set
            {
                this._users = value;
            }
        }
		
		
        /// <summary>
        /// Describes attribute - SubmitActionScreenCode 
        /// </summary>
        public virtual StringValueNode SubmitActionScreenCode
        {
			get
			{
				return this._submitActionScreenCode;
			}
            protected set
            {
                this._submitActionScreenCode = value;
            }
        }
		
		
        /// <summary>
        /// Describes attribute - SubmitActionName 
        /// </summary>
        public virtual StringValueNode SubmitActionName
        {
			get
			{
				return this._submitActionName;
			}
            protected set
            {
                this._submitActionName = value;
            }
        }
		
		
        /// <summary>
        /// Describes attribute - IsProcedureDocumentsConfidentialityManagement 
        /// </summary>
        public virtual BooleanValueNode IsProcedureDocumentsConfidentialityManagement
        {
			get
			{
				return this._isProcedureDocumentsConfidentialityManagement;
			}
            protected set
            {
                this._isProcedureDocumentsConfidentialityManagement = value;
            }
        }
		
		
        /// <summary>
        /// Describes attribute - ProcedureReference 
        /// </summary>
        public virtual StringValueNode ProcedureReference
        {
			get
			{
				return this._procedureReference;
			}
            protected set
            {
                this._procedureReference = value;
            }
        }
		
		
        /// <summary>
        /// Describes attribute - FilterCompaniesByMarketCode 
        /// </summary>
        public virtual BooleanValueNode FilterCompaniesByMarketCode
        {
			get
			{
				return this._filterCompaniesByMarketCode;
			}
            protected set
            {
                this._filterCompaniesByMarketCode = value;
            }
        }
		
		
        /// <summary>
        /// Describes attribute - ContractReference 
        /// </summary>
        public virtual StringValueNode ContractReference
        {
			get
			{
				return this._contractReference;
			}
            protected set
            {
                this._contractReference = value;
            }
        }
		
		
        /// <summary>
        /// Describes attribute - IsContractDocumentsConfidentiality 
        /// </summary>
        public virtual BooleanValueNode IsContractDocumentsConfidentiality
        {
			get
			{
				return this._isContractDocumentsConfidentiality;
			}
            protected set
            {
                this._isContractDocumentsConfidentiality = value;
            }
        }
		
		
        /// <summary>
        /// Describes attribute - StartIndex 
        /// </summary>
        public virtual Int32ValueNode StartIndex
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
		
		
        /// <summary>
        /// Describes attribute - EndIndex 
        /// </summary>
        public virtual Int32ValueNode EndIndex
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
		
		
        /// <summary>
        /// Describes attribute - PageNumber 
        /// </summary>
        public virtual Int32ValueNode PageNumber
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
		
		
        /// <summary>
        /// Describes attribute - CurrentPagingStyle 
        /// </summary>
        public virtual Int32ValueNode CurrentPagingStyle
        {
			get
			{
				return this._currentPagingStyle;
			}
            protected set
            {
                this._currentPagingStyle = value;
            }
        }
		
		
        /// <summary>
        /// Describes attribute - textToSearch 
        /// </summary>
        public virtual StringValueNode textToSearch
        {
			get
			{
				return this._textToSearch;
			}
            protected set
            {
                this._textToSearch = value;
            }
        }
		
		
        /// <summary>
        /// Describes attribute - vatToSearch 
        /// </summary>
        public virtual StringValueNode vatToSearch
        {
			get
			{
				return this._vatToSearch;
			}
            protected set
            {
                this._vatToSearch = value;
            }
        }


        /// <summary>
        /// Checks the model state.
        /// </summary>
        /// <returns>Returns true if the model state is modified, otherwise false.</returns>
        public override bool IsDirty
        {
            get
            {
				// Short-circuit OR: the base state is checked first and evaluation stops at the
				// first dirty node. A change to SelectedCompanyCode alone returns true without
				// reading the later nodes. A node added to the constructor must also be added
				// here, or its changes are not reported.
				return base.IsDirty || 
					this.ParametersFilled.IsDirty || 
					this.SelectUserAlso.IsDirty || 
					this.SelectedCompanyName.IsDirty || 
					this.SelectedCompanyCode.IsDirty || 
					this.SelectedUserName.IsDirty || 
					this.SelectedUserCode.IsDirty || 
					this.Companies.IsDirty || 
					this.Users.IsDirty || 
					this.SubmitActionScreenCode.IsDirty || 
					this.SubmitActionName.IsDirty || 
					this.IsProcedureDocumentsConfidentialityManagement.IsDirty || 
					this.ProcedureReference.IsDirty || 
					this.FilterCompaniesByMarketCode.IsDirty || 
					this.ContractReference.IsDirty || 
					this.IsContractDocumentsConfidentiality.IsDirty || 
					this.StartIndex.IsDirty || 
					this.EndIndex.IsDirty || 
					this.PageNumber.IsDirty || 
					this.CurrentPagingStyle.IsDirty || 
					this.textToSearch.IsDirty || 
					this.vatToSearch.IsDirty;
            }
        }
		
        /// <summary>
        /// Stores the raw nullable init values without defaulting them, because the InitAction and
        /// CurrentPerspective getters resolve null when read.
        /// </summary>
        public InAdminModeSelectorModelGenerated(InAdminModeSelectorInitActionEnum? initAction, InAdminModeSelectorPerspectiveEnum? initPerspective)
        {
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
            // Gives this node a fixed name in the tree and this instance as owner, before any
            // child is attached.
            this.NodeId = new NodeIdentifier { Name = "InAdminModeSelectorModel", Owner = this };

            // Each node is assigned through its virtual property and then read back through the
            // same property for AddChildNode. An override of these accessors therefore takes
            // effect while this base constructor runs, before the subclass constructor body.
            this.ParametersFilled = new BooleanValueNode();
            this.AddChildNode(this.ParametersFilled);
            this.SelectUserAlso = new BooleanValueNode();
            this.AddChildNode(this.SelectUserAlso);
            this.SelectedCompanyName = new StringValueNode();
            this.AddChildNode(this.SelectedCompanyName);
            this.SelectedCompanyCode = new StringValueNode();
            this.AddChildNode(this.SelectedCompanyCode);
            this.SelectedUserName = new StringValueNode();
            this.AddChildNode(this.SelectedUserName);
            this.SelectedUserCode = new StringValueNode();
            this.AddChildNode(this.SelectedUserCode);
            this.Companies = new StringValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Companies);
            this.Users = new StringValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Users);
            this.SubmitActionScreenCode = new StringValueNode();
            this.AddChildNode(this.SubmitActionScreenCode);
            this.SubmitActionName = new StringValueNode();
            this.AddChildNode(this.SubmitActionName);
            this.IsProcedureDocumentsConfidentialityManagement = new BooleanValueNode();
            this.AddChildNode(this.IsProcedureDocumentsConfidentialityManagement);
            this.ProcedureReference = new StringValueNode();
            this.AddChildNode(this.ProcedureReference);
            this.FilterCompaniesByMarketCode = new BooleanValueNode();
            this.AddChildNode(this.FilterCompaniesByMarketCode);
            this.ContractReference = new StringValueNode();
            this.AddChildNode(this.ContractReference);
            this.IsContractDocumentsConfidentiality = new BooleanValueNode();
            this.AddChildNode(this.IsContractDocumentsConfidentiality);
            this.StartIndex = new Int32ValueNode();
            this.AddChildNode(this.StartIndex);
            this.EndIndex = new Int32ValueNode();
            this.AddChildNode(this.EndIndex);
            this.PageNumber = new Int32ValueNode();
            this.AddChildNode(this.PageNumber);
            this.CurrentPagingStyle = new Int32ValueNode();
            this.AddChildNode(this.CurrentPagingStyle);
            this.textToSearch = new StringValueNode();
            this.AddChildNode(this.textToSearch);
            this.vatToSearch = new StringValueNode();
            this.AddChildNode(this.vatToSearch);

            // Attaches the hand-written validator defined next to InAdminModeSelectorModel. Its
            // generated base on its own accepts any model.
            this.Validator = new InAdminModeSelectorModelValidator();
        }
	}
	
	/// <summary>
	/// Generic over the concrete model, so OnValidate receives InAdminModeSelectorModel and can
	/// reach its typed nodes without casting.
	/// </summary>
	[Serializable]
	public abstract class InAdminModeSelectorModelValidatorGenerated: NodeValidator<InAdminModeSelectorModel>
	{
        protected override bool OnValidate(InAdminModeSelectorModel node)
        {
            // The generated rules are empty, so this always returns true. The hand-written
            // validator calls it first and can only lower the result with its own checks.
            bool validation = true;
            return validation;
        }
	}

	/// <summary>
	/// Wraps a whole InAdminModeSelectorModel as a single value node, so the model can be held as a
	/// value inside another tree.
	/// </summary>
	[Serializable]
	public abstract class InAdminModeSelectorModelValueNodeGenerated: MVCModelValueNodeBase<InAdminModeSelectorModel>
	{
		/// <summary>
		/// Creates the wrapper without a model. The other constructor hands its model to the base.
		/// </summary>
		public InAdminModeSelectorModelValueNodeGenerated()
		{
		}
		
		public InAdminModeSelectorModelValueNodeGenerated(InAdminModeSelectorModel value)
			:base(value)
		{
		}
	}
	
	/// <summary>
	/// Generic node base typed to the model, with no members of its own.
	/// </summary>
	[Serializable]
	public abstract class InAdminModeSelectorModelCollectionGenerated: NodeBase<InAdminModeSelectorModel>
	{
	}
	
	/// <summary>
	/// Collection node whose items are InAdminModeSelectorModelValueNode wrappers around
	/// InAdminModeSelectorModel. All of its behavior comes from the generic base.
	/// </summary>
	[Serializable]
	public abstract class InAdminModeSelectorModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<InAdminModeSelectorModelValueNode, InAdminModeSelectorModel>
	{
	}
}
