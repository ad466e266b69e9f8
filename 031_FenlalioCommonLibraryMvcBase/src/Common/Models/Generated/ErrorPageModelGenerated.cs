/// <summary>
/// Generated model code for model 'ErrorPageModel'
/// </summary>
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Generated instance of this model
    /// with its children properties
    /// a child node collections
    /// </summary>
    [Serializable]
    public abstract class ErrorPageModelGenerated : MVCInstanceModelBase
    {
        // Value nodes
		private ErrorPageInitActionEnum? _initAction;
		/// <summary>
		/// Child value nodes. The constructor creates and registers each one, and IsDirty
		/// dereferences all five, so replacing one through a protected setter must not leave it
		/// null.
		/// </summary>
		private StringValueNode _errorMessage;
		private StringValueNode _errorMessageDetails;
		private StringValueNode _errorCode;
		private BooleanValueNode _unauthorizeAccess;
		private StringValueNode _previousLink;
		
		// Enum values of thsi model
		private ErrorPagePerspectiveEnum? _enumCurrentPerspective = null;
		public ErrorPagePerspectiveEnum CurrentPerspective
            {
                get
                {
                    // An unset perspective reads as Default without storing it, so the field stays
                    // null until a value is set or passed in.
                    if (!_enumCurrentPerspective.HasValue) return ErrorPagePerspectiveEnum.Default;
                    return _enumCurrentPerspective.Value;
                }
                set
                {
                    _enumCurrentPerspective = value;
                }
            } 
		
		/// <summary>
		/// Stores the optional start action and perspective, names the node ErrorPageModel, builds
		/// the five child nodes and attaches an ErrorPageModelValidator.
		/// </summary>
		public ErrorPageModelGenerated(ErrorPageInitActionEnum? initAction, ErrorPagePerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			// A null initPerspective keeps the field unset, which the getter then reports as
			// Default.
			_enumCurrentPerspective = initPerspective;
		
		    // Node identifier
			NodeId = new NodeIdentifier { Name = "ErrorPageModel", Owner = this };
		    // Create and add the child value node instances
			ErrorMessage = new StringValueNode();
			// Each node is assigned to its property before AddChildNode, so the same instance is
			// both kept in the field and registered as a child.
			AddChildNode(ErrorMessage);
			
			ErrorMessageDetails = new StringValueNode();
			AddChildNode(ErrorMessageDetails);
			
			ErrorCode = new StringValueNode();
			AddChildNode(ErrorCode);
			
			UnauthorizeAccess = new BooleanValueNode();
			AddChildNode(UnauthorizeAccess);
			
			PreviousLink = new StringValueNode();
			AddChildNode(PreviousLink);
			
			// Create and set the vaildator
            Validator = new ErrorPageModelValidator();
		}
		
		public ErrorPageInitActionEnum InitAction
        {
            get 
            { 
				// Unlike CurrentPerspective, this getter writes Index into the field when no
				// action was given, so later reads see a stored value.
				if (!_initAction.HasValue) _initAction = ErrorPageInitActionEnum.Index;
                return _initAction.Value; 
            }
            set
            {
				_initAction = value;
            }
        } 
		
		/// <summary>
		/// The model counts as dirty when its base state or any of the five child nodes is dirty,
		/// so a child node added to this model must also be added to this chain.
		/// </summary>
		public override bool IsDirty
            {
                get
                {
                    return base.IsDirty ||
				_errorMessage.IsDirty ||
				_errorMessageDetails.IsDirty ||
				_errorCode.IsDirty ||
				_unauthorizeAccess.IsDirty ||
				_previousLink.IsDirty;
                }
            }
		
		/// <summary>
	    /// ValueNode 'ErrorMessage'
	    /// </summary>
		public virtual StringValueNode ErrorMessage
  		{
            get { return _errorMessage; }
  			// The setter is protected, so only derived models can swap the node, and a swapped
  			// node is not registered through AddChildNode by this setter.
  			protected set { _errorMessage = value; }
  		}
		
		/// <summary>
	    /// ValueNode 'ErrorMessageDetails'
	    /// </summary>
		public virtual StringValueNode ErrorMessageDetails
  		{
            get { return _errorMessageDetails; }
  			protected set { _errorMessageDetails = value; }
  		}
		
		/// <summary>
	    /// ValueNode 'ErrorCode'
	    /// </summary>
		public virtual StringValueNode ErrorCode
  		{
            get { return _errorCode; }
  			protected set { _errorCode = value; }
  		}
		
		/// <summary>
	    /// ValueNode 'UnauthorizeAccess'
	    /// </summary>
		public virtual BooleanValueNode UnauthorizeAccess
  		{
            get { return _unauthorizeAccess; }
  			protected set { _unauthorizeAccess = value; }
  		}
		
		/// <summary>
	    /// ValueNode 'PreviousLink'
	    /// </summary>
		public virtual StringValueNode PreviousLink
  		{
            get { return _previousLink; }
  			protected set { _previousLink = value; }
  		}
    }
}
