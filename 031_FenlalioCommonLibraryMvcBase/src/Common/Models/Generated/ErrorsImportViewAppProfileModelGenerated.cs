/*
 * Generated base of the errors-import view profile model. It carries two view-context values, the
 * init action and the current perspective, plus two child tree nodes, an errors collection and a
 * parent model key. The constructor creates and registers the children and then attaches the
 * concrete validator. IsDirty folds the children into the base's dirty flag, and the validator
 * adds no rules. The remaining abstract classes only bind the value-node, collection and
 * value-node-collection bases to the concrete model type.
 */
using System;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	#region Model

	[Serializable]
	public abstract class ErrorsImportViewAppProfileModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		#region Fields

		// View Context Values

		private ErrorsImportViewAppProfileInitActionEnum? _initAction = null;

		private ErrorsImportViewAppProfilePerspectiveEnum? _enumCurrentPerspective = null;

		// Node declarations
		
		private ErrorsImportModelValueNodeCollectionValueNode _errors;

			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _parentModelKey;


		#endregion

		#region Properties

		// View Context Values		

		public ErrorsImportViewAppProfileInitActionEnum InitAction
		{
			get
			{
				// The first read without a value stores Index in the field, so later reads return
				// that stored value; afterwards a supplied Index can no longer be told apart from
				// a defaulted one.
				if (!_initAction.HasValue)
				{
					_initAction = ErrorsImportViewAppProfileInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		public ErrorsImportViewAppProfilePerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, the default is returned without being stored, so the field
				// stays null until a value is set.
				if (!_enumCurrentPerspective.HasValue)
				{
					return ErrorsImportViewAppProfilePerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		// Node Properties

		public virtual ErrorsImportModelValueNodeCollectionValueNode Errors
		{
			get { return _errors; }
			// Only the constructor calls AddChildNode, so a node assigned later through this
			// setter is not registered as a child by this code.
			protected set { _errors = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ParentModelKey
		{
			get { return _parentModelKey; }
			protected set { _parentModelKey = value; }
		}


		/// <summary>
		/// Evaluates left to right and stops at the first true; it dereferences both child fields,
		/// which the constructor always fills, and is true when the base or either child reports a
		/// change.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
				 || _errors.IsDirty
				 || _parentModelKey.IsDirty
				;
			}
		}


		#endregion

		#region Constructors

		/// <summary>
		/// The context values and NodeId are set first; each child node is then created and
		/// registered with AddChildNode, and the concrete validator is attached last.
		/// </summary>
		public ErrorsImportViewAppProfileModelGenerated(
			ErrorsImportViewAppProfileInitActionEnum? initAction, 
			ErrorsImportViewAppProfilePerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier { Name = "ErrorsImportViewAppProfileModel", Owner = this };

			Errors = new ErrorsImportModelValueNodeCollectionValueNode();
			AddChildNode(Errors);
			ParentModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(ParentModelKey);

			Validator = new ErrorsImportViewAppProfileModelValidator();
		}

		#endregion
	}

	#endregion

	#region Model Validator

	[Serializable]
	public abstract class ErrorsImportViewAppProfileModelValidatorGenerated : NodeValidator<Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportViewAppProfileModel>
	{
		/// <summary>
		/// Starts valid and applies no checks, so every node passes.
		/// </summary>
		protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportViewAppProfileModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}

	#endregion

	#region ValueNode

	[Serializable]
	public abstract class ErrorsImportViewAppProfileModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportViewAppProfileModel>
	{
			public ErrorsImportViewAppProfileModelValueNodeGenerated() : base() { }
			public ErrorsImportViewAppProfileModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportViewAppProfileModel value) : base(value) { }
	}

	[Serializable]
	public abstract class ErrorsImportViewAppProfileModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportViewAppProfileModel>
	{		
	}

	#endregion

	#region ValueNodeCollection

	[Serializable]
	public abstract class ErrorsImportViewAppProfileModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportViewAppProfileModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportViewAppProfileModel>
	{
	}

	#endregion

}
