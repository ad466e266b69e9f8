/*
 * Abstract base of the document search page model and its helper node types. The model constructor
 * registers six child value nodes (results, criteria, an advanced-parameter flag, selected ids and
 * two process codes) under a node named DocumentSearchModel, then attaches the concrete validator.
 * The initial action and perspective are kept in nullable fields and resolved to defaults when
 * read. Dirtiness is the OR of the model's own flag and the flag of each child, so editing any
 * child marks the whole model dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	[Serializable]
	public abstract class DocumentSearchModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Null means no perspective has been chosen; the getter then reports Default without
		/// storing it.
		/// </summary>
		private DocumentSearchPerspectiveEnum? _enumCurrentPerspective = null;
		private DocumentSearchInitActionEnum? _initAction;
		private DocumentSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResults;
		private DocumentSearchQueryParametersModelValueNode _searchCriteria;
		private BooleanValueNode _displayAdvancedParams;
		private Int64ValueNodeCollection _selectedIds;
		private StringValueNode _processCodeBuyer;
		private StringValueNode _processCodeSupplier;

		/// <summary>
		/// Each child is created and passed to AddChildNode before the validator is set. The
		/// property setters are protected, so outside code cannot swap these instances, though a
		/// subclass can.
		/// </summary>
		public DocumentSearchModelGenerated(DocumentSearchInitActionEnum? initAction, DocumentSearchPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			NodeIdentifier nodeId = new NodeIdentifier();
			nodeId.Name = "DocumentSearchModel";
			nodeId.Owner = this;
			NodeId = nodeId;
			MatchingResults = new DocumentSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(MatchingResults);
			SearchCriteria = new DocumentSearchQueryParametersModelValueNode();
			AddChildNode(SearchCriteria);
			DisplayAdvancedParams = new BooleanValueNode();
			AddChildNode(DisplayAdvancedParams);
			SelectedIds = new Int64ValueNodeCollection();
			AddChildNode(SelectedIds);
			ProcessCodeBuyer = new StringValueNode();
			AddChildNode(ProcessCodeBuyer);
			ProcessCodeSupplier = new StringValueNode();
			AddChildNode(ProcessCodeSupplier);
			Validator = new DocumentSearchModelValidator();
		}

		/// <summary>
		/// When unset, this defaults to Index and writes Index into the field, unlike
		/// CurrentPerspective, which returns its default without saving it.
		/// </summary>
		public DocumentSearchInitActionEnum InitAction
		{
			get
			{
				if(!_initAction.HasValue)
				{
					_initAction = DocumentSearchInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		public DocumentSearchPerspectiveEnum CurrentPerspective
		{
			get
			{
				if(!_enumCurrentPerspective.HasValue)
				{
					return DocumentSearchPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		public virtual DocumentSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResults
		{
			get { return _matchingResults; }
			protected set { _matchingResults = value; }
		}

		public virtual DocumentSearchQueryParametersModelValueNode SearchCriteria
		{
			get { return _searchCriteria; }
			protected set { _searchCriteria = value; }
		}

		public virtual BooleanValueNode DisplayAdvancedParams
		{
			get { return _displayAdvancedParams; }
			protected set { _displayAdvancedParams = value; }
		}

		public virtual Int64ValueNodeCollection SelectedIds
		{
			get { return _selectedIds; }
			protected set { _selectedIds = value; }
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

		/// <summary>
		/// Reads the backing fields directly rather than the virtual properties, so overriding a
		/// property getter does not change which nodes are checked. Each field is dereferenced
		/// here, so none of them may be null.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
					|| _matchingResults.IsDirty
					|| _searchCriteria.IsDirty
					|| _displayAdvancedParams.IsDirty
					|| _selectedIds.IsDirty
					|| _processCodeBuyer.IsDirty
					|| _processCodeSupplier.IsDirty;
			}
		}
	}
	[Serializable]
	public abstract class DocumentSearchModelValidatorGenerated : NodeValidator<DocumentSearchModel>
	{
        /// <summary>
        /// Returns true for every model; no field is checked at this level.
        /// </summary>
        protected override bool OnValidate(DocumentSearchModel node) 
        {
            bool retVal = true;

            return retVal;
        }
	}
	[Serializable]
	public abstract class DocumentSearchModelValueNodeGenerated : MVCModelValueNodeBase<DocumentSearchModel>
	{
        public DocumentSearchModelValueNodeGenerated() : base() {}
		public DocumentSearchModelValueNodeGenerated(DocumentSearchModel value) : base(value) {}
	}
	/// <summary>
	/// Collection base typed on the model itself, whereas the class below holds value nodes that
	/// wrap models.
	/// </summary>
	[Serializable]
	public abstract class DocumentSearchModelCollectionGenerated : NodeBase<DocumentSearchModel>
	{

	}
	[Serializable]
	public abstract class DocumentSearchModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<DocumentSearchModelValueNode, DocumentSearchModel>
	{

	}
}
