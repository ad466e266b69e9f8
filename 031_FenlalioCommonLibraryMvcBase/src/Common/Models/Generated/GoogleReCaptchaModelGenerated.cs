using System; 
using System.Linq; 
using Fenlalio.CommonLibrary.Common; 
using Fenlalio.CommonLibrary.MvcLib; 
using Fenlalio.CommonLibrary.MvcLib.Models; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; 

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated 
{ 
	#region GoogleReCaptchaModelGenerated

    [Serializable]
    public abstract partial class GoogleReCaptchaModelGenerated 
		: MVCInstanceModelBase
    {
        #region Private Vars

		/// <summary>
		/// Kept nullable so an unset action can be told apart from one that was set; the getter
		/// fills in a default on first read.
		/// </summary>
		private GoogleReCaptchaInitActionEnum? _initAction;

		private GoogleReCaptchaPerspectiveEnum? _enumCurrentPerspective;

		private StringValueNode _previousUrl;

		private StringValueNode _responseKey;
		#endregion 

        #region Properties

		/// <summary>
		/// If no action was passed in, the first read stores Index and later reads return that
		/// stored value.
		/// </summary>
		public GoogleReCaptchaInitActionEnum InitAction
		{ 			
			get
			{
				if (!_initAction.HasValue)
				{
					_initAction = GoogleReCaptchaInitActionEnum.Index;
				}

				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		/// <summary>
		/// Unlike InitAction, an unset perspective is not stored: each read returns Default until a
		/// value is set.
		/// </summary>
		public GoogleReCaptchaPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
				    return GoogleReCaptchaPerspectiveEnum.Default;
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

		public virtual StringValueNode PreviousUrl
		{
			get
			{
				return _previousUrl; 
			}
			protected set 
			{
			    _previousUrl = value;
			}
		}

		/// <summary>
		/// The lowercase name is part of the public surface; renaming it would break every caller
		/// and any binding that uses the member name.
		/// </summary>
		public virtual StringValueNode responseKey
		{
			get
			{
				return _responseKey; 
			}
			protected set 
			{
			    _responseKey = value;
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
				// The enum fields are not part of the dirty check, so changing InitAction or
				// CurrentPerspective alone does not make the model dirty.
				return base.IsDirty
					 || _previousUrl.IsDirty
					 || _responseKey.IsDirty;
			}
		}
		#endregion 

        #region Methods

		/// <summary>
		/// Constructor
		/// </summary>
        public GoogleReCaptchaModelGenerated(GoogleReCaptchaInitActionEnum? initAction
			, GoogleReCaptchaPerspectiveEnum? initPerspective)
        {
            // Either argument may be null; the properties then fall back to Index and Default.
            _initAction = initAction;			
            _enumCurrentPerspective = initPerspective;			

		    // The fixed node name identifies this model within the tree; every instance gets the
		    // same name, with itself as owner.
		    NodeId = new NodeIdentifier()
		        {
		            Name = "GoogleReCaptchaModel",
		            Owner = this
		        };

			// PreviousUrl and responseKey must be created here, because IsDirty reads both of them
			// without null checks.
			PreviousUrl = new StringValueNode();
            this.AddChildNode(PreviousUrl);

			responseKey = new StringValueNode();
            this.AddChildNode(responseKey);

            Validator = new GoogleReCaptchaModelValidator();
        } 
		#endregion 
	}
	#endregion
	#region GoogleReCaptchaModelValidatorGenerated

    [Serializable]
    public abstract partial class GoogleReCaptchaModelValidatorGenerated 
		: NodeValidator<GoogleReCaptchaModel>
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
        protected override bool OnValidate(GoogleReCaptchaModel node)
        {
            // Returning true stops validation before child nodes, so PreviousUrl and responseKey
            // are not validated here.
            bool abortFurtherValidation = true;
            return abortFurtherValidation;
        }
        #endregion 
    }
	#endregion
	#region GoogleReCaptchaModelValueNodeGenerated

    [Serializable]
    public abstract partial class GoogleReCaptchaModelValueNodeGenerated 
		: MVCModelValueNodeBase<GoogleReCaptchaModel>
    {
        #region Methods

        public GoogleReCaptchaModelValueNodeGenerated()
        {
			
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public GoogleReCaptchaModelValueNodeGenerated(GoogleReCaptchaModel value) : base(value)
        {
			
        }
        #endregion 
    }
	#endregion
	#region GoogleReCaptchaModelCollectionGenerated

    [Serializable]
    public abstract partial class GoogleReCaptchaModelCollectionGenerated 
		: NodeBase<GoogleReCaptchaModel>
    {
        #region Methods

		/// <summary>
		/// Constructor
		/// </summary>
        protected GoogleReCaptchaModelCollectionGenerated()
        { 
        }
        #endregion 
    }
	#endregion
	#region GoogleReCaptchaModelValueNodeCollectionValueNodeGenerated

    [Serializable]
    public abstract partial class GoogleReCaptchaModelValueNodeCollectionValueNodeGenerated 
		: MVCModelValueNodeCollectionBase<GoogleReCaptchaModelValueNode, GoogleReCaptchaModel>
    {
        #region Methods

		/// <summary>
		/// Constructor
		/// </summary>
        protected GoogleReCaptchaModelValueNodeCollectionValueNodeGenerated()
        { 
        }
        #endregion 
    }
	#endregion 
}
