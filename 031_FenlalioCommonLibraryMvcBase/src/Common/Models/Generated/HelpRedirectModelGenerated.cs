using System; 
using System.Linq; 
using Fenlalio.CommonLibrary.Common; 
using Fenlalio.CommonLibrary.MvcLib; 
using Fenlalio.CommonLibrary.MvcLib.Models; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated 
{ 
	#region HelpRedirectModelGenerated

    [Serializable]
    public abstract partial class HelpRedirectModelGenerated 
		: MVCInstanceModelBase
    {
        #region Private Vars

		/// <summary>
		/// Stays null until read or set; the getter then stores Index.
		/// </summary>
		private HelpRedirectInitActionEnum? _initAction;

		private HelpRedirectPerspectiveEnum? _enumCurrentPerspective;
		#endregion 

        #region Properties

		public HelpRedirectInitActionEnum InitAction
		{ 			
			get
			{
				if (!_initAction.HasValue)
				{
					_initAction = HelpRedirectInitActionEnum.Index;
				}

				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		/// <summary>
		/// A null perspective is never stored; each read returns Default until one is set.
		/// </summary>
		public HelpRedirectPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
				    return HelpRedirectPerspectiveEnum.Default;
				}
				else
				{
				    return _enumCurrentPerspective.Value;
				}
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		/// <summary>
		/// Checks to see if this object or any of its child nodes are dirty.
		/// A TreeModel is dirty when either:
		/// 1) Objects are added or deleted from a NodeCollection
		/// 2) A ValueNode's value is changed.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{ 
				// The model has no value node children, so only the base dirty state applies; the
				// enum properties are not tracked.
				return base.IsDirty;
			}
		}
		#endregion 

        #region Methods

		/// <summary>
		/// Constructor
		/// </summary>
        public HelpRedirectModelGenerated(HelpRedirectInitActionEnum? initAction
			, HelpRedirectPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;			
            _enumCurrentPerspective = initPerspective;			

		    // The fixed name identifies this model in the tree, with the instance as its owner.
		    NodeId = new NodeIdentifier()
		        {
		            Name = "HelpRedirectModel",
		            Owner = this
		        };


            // Attaches the validator; its OnValidate below always returns true.
            Validator = new HelpRedirectModelValidator();
        } 
		#endregion 
	}
	#endregion
	#region HelpRedirectModelValidatorGenerated

    [Serializable]
    public abstract partial class HelpRedirectModelValidatorGenerated 
		: NodeValidator<HelpRedirectModel>
    {
        #region Methods

		/// <summary>
        /// Override this method to add validation logic for this model.
        /// This method is called from the Validate() method before any child nodes are validated.
        ///  
        ///  Return true to abort further validation, false to continue validation of child nodes.
        ///  If a necessary field is not valid, your implementation should return false so that the entire model
        ///  is flagged as invalid.
        /// </summary>
        protected override bool OnValidate(HelpRedirectModel node)
        {
            // Returning true stops validation at once; with no child nodes there is nothing
            // further to check.
            bool abortFurtherValidation = true;
            return abortFurtherValidation;
        }
        #endregion 
    }
	#endregion
	#region HelpRedirectModelValueNodeGenerated

    [Serializable]
    public abstract partial class HelpRedirectModelValueNodeGenerated 
		: MVCModelValueNodeBase<HelpRedirectModel>
    {
        #region Methods

        public HelpRedirectModelValueNodeGenerated()
        {
			
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public HelpRedirectModelValueNodeGenerated(HelpRedirectModel value) : base(value)
        {
			
        }
        #endregion 
    }
	#endregion
	#region HelpRedirectModelCollectionGenerated

    [Serializable]
    public abstract partial class HelpRedirectModelCollectionGenerated 
		: NodeBase<HelpRedirectModel>
    {
        #region Methods

		/// <summary>
		/// Constructor
		/// </summary>
        protected HelpRedirectModelCollectionGenerated()
        { 
        }
        #endregion 
    }
	#endregion
	#region HelpRedirectModelValueNodeCollectionValueNodeGenerated

    [Serializable]
    public abstract partial class HelpRedirectModelValueNodeCollectionValueNodeGenerated 
		: MVCModelValueNodeCollectionBase<HelpRedirectModelValueNode, HelpRedirectModel>
    {
        #region Methods

		/// <summary>
		/// Constructor
		/// </summary>
        protected HelpRedirectModelValueNodeCollectionValueNodeGenerated()
        { 
        }
        #endregion 
    }
	#endregion 
}
