/*
 * Supplies the generated state for the bulk-action document model as a tree. The model owns eleven
 * child value nodes covering search criteria, matching results, classification text and its
 * autocomplete source, and paging flags and indices. The two-argument constructor stores the init
 * action and perspective, names the node, creates each child and registers it with AddChildNode,
 * then attaches the validator. IsDirty then combines the base flag with every child's flag. The
 * remaining abstract classes are thin generic bases for the validator, a single-model value node,
 * a collection and a collection of value nodes.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	[global::System.Serializable]
	public abstract class DocumentManagementBulkActionModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Null until a value is set or InitAction is first read.
		/// </summary>
		private global::System.Nullable<DocumentManagementBulkActionInitActionEnum> _initAction;
		private global::System.Nullable<DocumentManagementBulkActionPerspectiveEnum> _enumCurrentPerspective = default(global::System.Nullable<DocumentManagementBulkActionPerspectiveEnum>);

		/// <summary>
		/// Reading with no stored value writes Index back into the field, so the action then stays
		/// Index until it is set. For example, when the model is constructed with null, the first
		/// read and every later read return Index.
		/// </summary>
		public DocumentManagementBulkActionInitActionEnum InitAction { get { if (!_initAction.HasValue) { _initAction = DocumentManagementBulkActionInitActionEnum.Index; } return _initAction.Value; } set { _initAction =  value; } }
		/// <summary>
		/// Unlike InitAction, no default is applied here: a null perspective passed to the
		/// constructor reads back as null.
		/// </summary>
		public global::System.Nullable<DocumentManagementBulkActionPerspectiveEnum> CurrentPerspective { get => _enumCurrentPerspective; set => _enumCurrentPerspective = value; }
		private global::System.Collections.Generic.List<string> availableScreenCodes;

		/// <summary>
		/// These protected virtual auto-properties hold the child nodes, so a derived class can
		/// override how each one is stored. The public properties below only delegate to them, and
		/// only derived classes can set them.
		/// </summary>
		protected virtual DocumentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _MatchingResult { get; set; }
		protected virtual DocumentIndexedSearchQueryParametersModelValueNode _SearchCriteria { get; set; }
		protected virtual StringValueNode _DocClassificationUIText { get; set; }
		protected virtual KeyValuePairModelValueNodeCollectionValueNode _DocClassificationUIAutoCompleteDatasource { get; set; }
		protected virtual BooleanValueNode _DisplayAdvancedParams { get; set; }
		protected virtual BooleanValueNode _SearchExecuted { get; set; }
		protected virtual Int32ValueNode _PageNumber { get; set; }
		protected virtual Int32ValueNode _StartIndex { get; set; }
		protected virtual Int32ValueNode _EndIndex { get; set; }
		protected virtual Int32ValueNode _CurrentPagingStyle { get; set; }
		protected virtual BooleanValueNode _CustomSearchMode { get; set; }

		public virtual DocumentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult { get => _MatchingResult; protected set => _MatchingResult =  value; }
		public virtual DocumentIndexedSearchQueryParametersModelValueNode SearchCriteria { get => _SearchCriteria; protected set => _SearchCriteria =  value; }
		public virtual StringValueNode DocClassificationUIText { get => _DocClassificationUIText; protected set => _DocClassificationUIText =  value; }
		public virtual KeyValuePairModelValueNodeCollectionValueNode DocClassificationUIAutoCompleteDatasource { get => _DocClassificationUIAutoCompleteDatasource; protected set => _DocClassificationUIAutoCompleteDatasource =  value; }
		public virtual BooleanValueNode DisplayAdvancedParams { get => _DisplayAdvancedParams; protected set => _DisplayAdvancedParams =  value; }
		public virtual BooleanValueNode SearchExecuted { get => _SearchExecuted; protected set => _SearchExecuted =  value; }
		public virtual Int32ValueNode PageNumber { get => _PageNumber; protected set => _PageNumber =  value; }
		public virtual Int32ValueNode StartIndex { get => _StartIndex; protected set => _StartIndex =  value; }
		public virtual Int32ValueNode EndIndex { get => _EndIndex; protected set => _EndIndex =  value; }
		public virtual Int32ValueNode CurrentPagingStyle { get => _CurrentPagingStyle; protected set => _CurrentPagingStyle =  value; }
		public virtual BooleanValueNode CustomSearchMode { get => _CustomSearchMode; protected set => _CustomSearchMode =  value; }

		/// <summary>
		/// Short-circuits on the first dirty flag found, checking the base first and then the
		/// children in declaration order. It dereferences every child, so it relies on the
		/// two-argument constructor having created them all.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty || _MatchingResult.IsDirty || _SearchCriteria.IsDirty || _DocClassificationUIText.IsDirty || _DocClassificationUIAutoCompleteDatasource.IsDirty || _DisplayAdvancedParams.IsDirty || _SearchExecuted.IsDirty || _PageNumber.IsDirty || _StartIndex.IsDirty || _EndIndex.IsDirty || _CurrentPagingStyle.IsDirty || _CustomSearchMode.IsDirty; } }

		/// <summary>
		/// Creates no child nodes; the two-argument constructor chains here first and then builds
		/// them.
		/// </summary>
		public DocumentManagementBulkActionModelGenerated() : base()
		{
		}

		public DocumentManagementBulkActionModelGenerated(global::System.Nullable<DocumentManagementBulkActionInitActionEnum> initAction, global::System.Nullable<DocumentManagementBulkActionPerspectiveEnum> initPerspective) : this()
		{
			// Stored as given, null included, so InitAction's Index default is applied later at
			// read time rather than here.
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			this.NodeId = new NodeIdentifier { Name = @"DocumentManagementBulkActionModel", Owner = this };
			// Each child is assigned through its virtual property and then read back through it
			// for AddChildNode. Because these calls run inside the constructor, any override in a
			// derived class executes before that class's constructor body.
			this._MatchingResult = new DocumentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(_MatchingResult);
			this._SearchCriteria = new DocumentIndexedSearchQueryParametersModelValueNode();
			this.AddChildNode(_SearchCriteria);
			this._DocClassificationUIText = new StringValueNode();
			this.AddChildNode(_DocClassificationUIText);
			this._DocClassificationUIAutoCompleteDatasource = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(_DocClassificationUIAutoCompleteDatasource);
			this._DisplayAdvancedParams = new BooleanValueNode();
			this.AddChildNode(_DisplayAdvancedParams);
			this._SearchExecuted = new BooleanValueNode();
			this.AddChildNode(_SearchExecuted);
			this._PageNumber = new Int32ValueNode();
			this.AddChildNode(_PageNumber);
			this._StartIndex = new Int32ValueNode();
			this.AddChildNode(_StartIndex);
			this._EndIndex = new Int32ValueNode();
			this.AddChildNode(_EndIndex);
			this._CurrentPagingStyle = new Int32ValueNode();
			this.AddChildNode(_CurrentPagingStyle);
			this._CustomSearchMode = new BooleanValueNode();
			this.AddChildNode(_CustomSearchMode);
			// Set after all eleven children exist, and tied to the validator class declared
			// alongside the concrete model.
			this.Validator = new DocumentManagementBulkActionModelValidator();
		}
	}

	[global::System.Serializable]
	public abstract class DocumentManagementBulkActionModelValidatorGenerated : NodeValidator<DocumentManagementBulkActionModel>
	{
		protected DocumentManagementBulkActionModelValidatorGenerated() : base()
		{
		}
		/// <summary>
		/// Accepts every node: isValid starts true and nothing changes it, so validation of this
		/// model never fails here.
		/// </summary>
		protected override bool OnValidate(DocumentManagementBulkActionModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}

	/// <summary>
	/// Generic value-node base specialised for one bulk-action model; the value constructor hands
	/// the model straight to the base.
	/// </summary>
	[global::System.Serializable]
	public abstract class DocumentManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<DocumentManagementBulkActionModel>
	{
		public DocumentManagementBulkActionModelValueNodeGenerated() : base()
		{
		}

		public DocumentManagementBulkActionModelValueNodeGenerated(DocumentManagementBulkActionModel value) : base(value)
		{
		}
	}

	[global::System.Serializable]
	public abstract class DocumentManagementBulkActionModelCollectionGenerated : NodeBase<DocumentManagementBulkActionModel>
	{
		protected DocumentManagementBulkActionModelCollectionGenerated() : base()
		{
		}
	}

	/// <summary>
	/// Collection base that is generic over the concrete single-model value node type and the model
	/// it wraps.
	/// </summary>
	[global::System.Serializable]
	public abstract class DocumentManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<DocumentManagementBulkActionModelValueNode, DocumentManagementBulkActionModel>
	{
		protected DocumentManagementBulkActionModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
}
