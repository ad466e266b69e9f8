/*
 * Generated bases for the contract information results instance model. Its state lives in sixteen
 * child value nodes: three booleans and thirteen strings covering the call flags, code and year,
 * the validation results, the error state and the parent area, controller, action and model key.
 * The constructor stores the nullable initial action and perspective, names the node, creates each
 * value node and registers it with AddChildNode, then attaches a validator whose check always
 * passes. IsDirty combines the base flag with every node's flag. The value node and collection
 * bases specialise the library's generic node types for this model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	/// <summary>
	/// Abstract, so instances come from the derived BPINContractInformationResultsModel, which the
	/// NodeIdentifier name and the validator type refer to.
	/// </summary>
	[Serializable]
	public abstract class BPINContractInformationResultsModelGenerated : MVCInstanceModelBase
	{

		/// <summary>
		/// Stays null until the first read of InitAction, which stores GetBPINInformation here
		/// through the setter.
		/// </summary>
		private BPINContractInformationResultsInitActionEnum? _initAction;

		/// <summary>
		/// Each backing field is assigned once in the constructor and registered as a child node.
		/// IsDirty dereferences every field directly, so none may be left null when it is read.
		/// </summary>
		private BooleanValueNode _existsCallBackAction;

		private BooleanValueNode _callBPINWebService;

		private StringValueNode _bPINCode;

		private StringValueNode _bPINYear;

		private StringValueNode _bPINValidationEntity;

		private StringValueNode _bPINValidationProject;

		private StringValueNode _bPINValidationResources;

		private StringValueNode _bPINValidationResult;

		private StringValueNode _bPINValidationTerm;

		private StringValueNode _bPINValidationFinalTerm;

		private StringValueNode _errorMessage;

		private BooleanValueNode _hasError;

		private StringValueNode _parentAreaName;

		private StringValueNode _parentControllerName;

		private StringValueNode _parentActionName;

		private StringValueNode _parentModelKey;
		public BPINContractInformationResultsInitActionEnum InitAction 
		{ 
			get 
			{
				// A read with no stored action writes the default through the setter. Later reads
				// therefore return the same stored value rather than recomputing it.
				if (!_initAction.HasValue)
					InitAction = BPINContractInformationResultsInitActionEnum.GetBPINInformation; 

				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		private BPINContractInformationResultsPerspectiveEnum? _enumCurrentPerspective;
		public BPINContractInformationResultsPerspectiveEnum CurrentPerspective 
		{ 
			get 
			{
				// Unlike InitAction, a missing perspective returns Default without storing it, so
				// the field remains null until a caller sets it.
				if (!_enumCurrentPerspective.HasValue)
					return BPINContractInformationResultsPerspectiveEnum.Default;

				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}			


		/// <summary>
		/// The protected setters only assign the field; a node replaced through them is not passed
		/// to AddChildNode. Only the constructor registers nodes as children.
		/// </summary>
		public virtual BooleanValueNode ExistsCallBackAction 
		{ 
			get
			{ 
				return _existsCallBackAction;
			}
			protected set
			{
				_existsCallBackAction = value;
			}
		}

		public virtual BooleanValueNode CallBPINWebService 
		{ 
			get
			{ 
				return _callBPINWebService;
			}
			protected set
			{
				_callBPINWebService = value;
			}
		}

		public virtual StringValueNode BPINCode 
		{ 
			get
			{ 
				return _bPINCode;
			}
			protected set
			{
				_bPINCode = value;
			}
		}

		public virtual StringValueNode BPINYear 
		{ 
			get
			{ 
				return _bPINYear;
			}
			protected set
			{
				_bPINYear = value;
			}
		}

		public virtual StringValueNode BPINValidationEntity 
		{ 
			get
			{ 
				return _bPINValidationEntity;
			}
			protected set
			{
				_bPINValidationEntity = value;
			}
		}

		public virtual StringValueNode BPINValidationProject 
		{ 
			get
			{ 
				return _bPINValidationProject;
			}
			protected set
			{
				_bPINValidationProject = value;
			}
		}

		public virtual StringValueNode BPINValidationResources 
		{ 
			get
			{ 
				return _bPINValidationResources;
			}
			protected set
			{
				_bPINValidationResources = value;
			}
		}

		public virtual StringValueNode BPINValidationResult 
		{ 
			get
			{ 
				return _bPINValidationResult;
			}
			protected set
			{
				_bPINValidationResult = value;
			}
		}

		public virtual StringValueNode BPINValidationTerm 
		{ 
			get
			{ 
				return _bPINValidationTerm;
			}
			protected set
			{
				_bPINValidationTerm = value;
			}
		}

		public virtual StringValueNode BPINValidationFinalTerm 
		{ 
			get
			{ 
				return _bPINValidationFinalTerm;
			}
			protected set
			{
				_bPINValidationFinalTerm = value;
			}
		}

		public virtual StringValueNode ErrorMessage 
		{ 
			get
			{ 
				return _errorMessage;
			}
			protected set
			{
				_errorMessage = value;
			}
		}

		public virtual BooleanValueNode HasError 
		{ 
			get
			{ 
				return _hasError;
			}
			protected set
			{
				_hasError = value;
			}
		}

		public virtual StringValueNode ParentAreaName 
		{ 
			get
			{ 
				return _parentAreaName;
			}
			protected set
			{
				_parentAreaName = value;
			}
		}

		public virtual StringValueNode ParentControllerName 
		{ 
			get
			{ 
				return _parentControllerName;
			}
			protected set
			{
				_parentControllerName = value;
			}
		}

		public virtual StringValueNode ParentActionName 
		{ 
			get
			{ 
				return _parentActionName;
			}
			protected set
			{
				_parentActionName = value;
			}
		}

		public virtual StringValueNode ParentModelKey 
		{ 
			get
			{ 
				return _parentModelKey;
			}
			protected set
			{
				_parentModelKey = value;
			}
		}

		public override bool IsDirty
		{
			get
			{
				// True when the base reports a change or any of the sixteen nodes does. A node
				// added to the model must also be added to this expression and to the constructor,
				// or its edits go unnoticed.
				return base.IsDirty || _existsCallBackAction.IsDirty || _callBPINWebService.IsDirty || _bPINCode.IsDirty || _bPINYear.IsDirty || _bPINValidationEntity.IsDirty || _bPINValidationProject.IsDirty || _bPINValidationResources.IsDirty || _bPINValidationResult.IsDirty || _bPINValidationTerm.IsDirty || _bPINValidationFinalTerm.IsDirty || _errorMessage.IsDirty || _hasError.IsDirty || _parentAreaName.IsDirty || _parentControllerName.IsDirty || _parentActionName.IsDirty || _parentModelKey.IsDirty ;
			}
		}

		/// <summary>
		/// Nulls are kept as given and resolved lazily by the InitAction and CurrentPerspective
		/// getters.
		/// </summary>
		public BPINContractInformationResultsModelGenerated(BPINContractInformationResultsInitActionEnum? initAction, BPINContractInformationResultsPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;

			_enumCurrentPerspective = initPerspective;

			// Gives the node a fixed name and points back to this instance as its owner.
			NodeId = new NodeIdentifier { Name = "BPINContractInformationResultsModel", Owner = this };

			// Each node is assigned through its property and then read back for AddChildNode. The
			// assignment must come first, or a null would be registered.
			ExistsCallBackAction = new BooleanValueNode();
			this.AddChildNode(ExistsCallBackAction);
			CallBPINWebService = new BooleanValueNode();
			this.AddChildNode(CallBPINWebService);
			BPINCode = new StringValueNode();
			this.AddChildNode(BPINCode);
			BPINYear = new StringValueNode();
			this.AddChildNode(BPINYear);
			BPINValidationEntity = new StringValueNode();
			this.AddChildNode(BPINValidationEntity);
			BPINValidationProject = new StringValueNode();
			this.AddChildNode(BPINValidationProject);
			BPINValidationResources = new StringValueNode();
			this.AddChildNode(BPINValidationResources);
			BPINValidationResult = new StringValueNode();
			this.AddChildNode(BPINValidationResult);
			BPINValidationTerm = new StringValueNode();
			this.AddChildNode(BPINValidationTerm);
			BPINValidationFinalTerm = new StringValueNode();
			this.AddChildNode(BPINValidationFinalTerm);
			ErrorMessage = new StringValueNode();
			this.AddChildNode(ErrorMessage);
			HasError = new BooleanValueNode();
			this.AddChildNode(HasError);
			ParentAreaName = new StringValueNode();
			this.AddChildNode(ParentAreaName);
			ParentControllerName = new StringValueNode();
			this.AddChildNode(ParentControllerName);
			ParentActionName = new StringValueNode();
			this.AddChildNode(ParentActionName);
			ParentModelKey = new StringValueNode();
			this.AddChildNode(ParentModelKey);


			// Assigned after every child node exists.
			Validator = new BPINContractInformationResultsModelValidator();
		}
	}


	[Serializable]
	public abstract class BPINContractInformationResultsModelValidatorGenerated : NodeValidator<BPINContractInformationResultsModel>
	{
		/// <summary>
		/// Performs no checks: retVal is never changed, so OnValidate returns true for any model,
		/// including one whose nodes are empty.
		/// </summary>
		protected override bool OnValidate(BPINContractInformationResultsModel node)
		{
			bool retVal = true;	

			return retVal;
		}
	}



	/// <summary>
	/// Wraps a whole model instance as a single value node, so it can sit inside another node tree.
	/// </summary>
	[Serializable]
	public abstract class BPINContractInformationResultsModelValueNodeGenerated : MVCModelValueNodeBase<BPINContractInformationResultsModel>
	{
		public BPINContractInformationResultsModelValueNodeGenerated()
		{
		}

		public BPINContractInformationResultsModelValueNodeGenerated(BPINContractInformationResultsModel value): base(value)
		{
		}
	}


	/// <summary>
	/// Node base typed to this model, used as the base of the concrete collection type.
	/// </summary>
	[Serializable]
	public abstract class BPINContractInformationResultsModelCollectionGenerated : NodeBase<BPINContractInformationResultsModel>
	{
	}

	/// <summary>
	/// Collection of wrapped-model value nodes, typed by both the node wrapper and the model it
	/// holds.
	/// </summary>
	[Serializable]
	public abstract class BPINContractInformationResultsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BPINContractInformationResultsModelValueNode, BPINContractInformationResultsModel>
	{
	}

}
