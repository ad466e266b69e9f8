/*
 * Supplies the generated state for the main document-management model as a tree of sixteen child
 * value nodes. They cover search criteria and matching results, paging flags and indices, the
 * selected folder and extra folders, classification text with its autocomplete source and entries,
 * and custom query rows and columns. The constructor stores the init action and perspective, names
 * the node, creates and registers each child in turn, and finally attaches the validator. IsDirty
 * reports a change when the base or any child is dirty. The companion abstract classes give the
 * validator, single-model value node and collection types their generic bases.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	[global::System.Serializable]
	public abstract class DocumentManagementModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Kept nullable so that a missing constructor argument stays distinguishable from an
		/// explicit choice until the properties below resolve it.
		/// </summary>
		private global::System.Nullable<DocumentManagementInitActionEnum> _initAction;
		private global::System.Nullable<DocumentManagementPerspectiveEnum> _enumCurrentPerspective = default(global::System.Nullable<DocumentManagementPerspectiveEnum>);

		/// <summary>
		/// The first read with no value stores Index, so the default then persists; a later set
		/// replaces it.
		/// </summary>
		public DocumentManagementInitActionEnum InitAction { get { if (!_initAction.HasValue) { _initAction = DocumentManagementInitActionEnum.Index; } return _initAction.Value; } set { _initAction =  value; } }
		/// <summary>
		/// Returns Default when no perspective is stored, but unlike InitAction it does not write
		/// that value back, so the field stays null. The setter takes a non-nullable value, so this
		/// property can never return the field to null.
		/// </summary>
		public DocumentManagementPerspectiveEnum CurrentPerspective { get { if (!_enumCurrentPerspective.HasValue) { return DocumentManagementPerspectiveEnum.Default; } return _enumCurrentPerspective.Value; } set { _enumCurrentPerspective = value; } }
		private global::System.Collections.Generic.List<string> availableScreenCodes;

		/// <summary>
		/// Plain private fields back the child nodes here; derived classes reach them only through
		/// the virtual properties, whose setters are protected.
		/// </summary>
		private DocumentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _MatchingResult;
		private DocumentIndexedSearchQueryParametersModelValueNode _SearchCriteria;
		private BooleanValueNode _DisplayAdvancedParams;
		private BooleanValueNode _SearchExecuted;
		private Int32ValueNode _PageNumber;
		private Int32ValueNode _StartIndex;
		private Int32ValueNode _EndIndex;
		private Int32ValueNode _CurrentPagingStyle;
		private BooleanValueNode _CustomSearchMode;
		private FolderModelValueNode _SelectedFolder;
		private StringValueNode _DocClassificationUIText;
		private KeyValuePairModelValueNodeCollectionValueNode _DocClassificationUIAutoCompleteDatasource;
		private FolderModelValueNodeCollectionValueNode _ExtraFolders;
		private QueryResultRowModelValueNodeCollectionValueNode _CustomQueryResult;
		private QueryResultColumnModelValueNodeCollectionValueNode _CustomQueryColumns;
		private DocClassificationEntryModelValueNodeCollectionValueNode _DocClassificationEntries;

		public virtual DocumentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult { get => _MatchingResult; protected set => _MatchingResult =  value; }
		public virtual DocumentIndexedSearchQueryParametersModelValueNode SearchCriteria { get => _SearchCriteria; protected set => _SearchCriteria =  value; }
		public virtual BooleanValueNode DisplayAdvancedParams { get => _DisplayAdvancedParams; protected set => _DisplayAdvancedParams =  value; }
		public virtual BooleanValueNode SearchExecuted { get => _SearchExecuted; protected set => _SearchExecuted =  value; }
		public virtual Int32ValueNode PageNumber { get => _PageNumber; protected set => _PageNumber =  value; }
		public virtual Int32ValueNode StartIndex { get => _StartIndex; protected set => _StartIndex =  value; }
		public virtual Int32ValueNode EndIndex { get => _EndIndex; protected set => _EndIndex =  value; }
		public virtual Int32ValueNode CurrentPagingStyle { get => _CurrentPagingStyle; protected set => _CurrentPagingStyle =  value; }
		public virtual BooleanValueNode CustomSearchMode { get => _CustomSearchMode; protected set => _CustomSearchMode =  value; }
		public virtual FolderModelValueNode SelectedFolder { get => _SelectedFolder; protected set => _SelectedFolder =  value; }
		public virtual StringValueNode DocClassificationUIText { get => _DocClassificationUIText; protected set => _DocClassificationUIText =  value; }
		public virtual KeyValuePairModelValueNodeCollectionValueNode DocClassificationUIAutoCompleteDatasource { get => _DocClassificationUIAutoCompleteDatasource; protected set => _DocClassificationUIAutoCompleteDatasource =  value; }
		public virtual FolderModelValueNodeCollectionValueNode ExtraFolders { get => _ExtraFolders; protected set => _ExtraFolders =  value; }
		public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult { get => _CustomQueryResult; protected set => _CustomQueryResult =  value; }
		public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns { get => _CustomQueryColumns; protected set => _CustomQueryColumns =  value; }
		public virtual DocClassificationEntryModelValueNodeCollectionValueNode DocClassificationEntries { get => _DocClassificationEntries; protected set => _DocClassificationEntries =  value; }

		/// <summary>
		/// Evaluated left to right with short-circuiting: the base first, then each child in field
		/// order, stopping at the first dirty one. Every field is dereferenced, so all of them must
		/// have been assigned by the constructor.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty || _MatchingResult.IsDirty || _SearchCriteria.IsDirty || _DisplayAdvancedParams.IsDirty || _SearchExecuted.IsDirty || _PageNumber.IsDirty || _StartIndex.IsDirty || _EndIndex.IsDirty || _CurrentPagingStyle.IsDirty || _CustomSearchMode.IsDirty || _SelectedFolder.IsDirty || _DocClassificationUIText.IsDirty || _DocClassificationUIAutoCompleteDatasource.IsDirty || _ExtraFolders.IsDirty || _CustomQueryResult.IsDirty || _CustomQueryColumns.IsDirty || _DocClassificationEntries.IsDirty; } }

		/// <summary>
		/// This is the only constructor, so every instance builds its children here; it chains
		/// straight to the base because this class declares no parameterless overload.
		/// </summary>
		public DocumentManagementModelGenerated(global::System.Nullable<DocumentManagementInitActionEnum> initAction, global::System.Nullable<DocumentManagementPerspectiveEnum> initPerspective) : base()
		{
			// Stored as given, null included; the property getters supply Index and Default when
			// these values are read.
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			this.NodeId = new NodeIdentifier { Name = @"DocumentManagementModel", Owner = this };
			// Children are assigned through the public virtual properties and read back through
			// them for AddChildNode. As a result, a derived override of any of these properties
			// runs during this constructor, before the derived constructor body.
			this.MatchingResult = new DocumentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(MatchingResult);
			this.SearchCriteria = new DocumentIndexedSearchQueryParametersModelValueNode();
			this.AddChildNode(SearchCriteria);
			this.DisplayAdvancedParams = new BooleanValueNode();
			this.AddChildNode(DisplayAdvancedParams);
			this.SearchExecuted = new BooleanValueNode();
			this.AddChildNode(SearchExecuted);
			this.PageNumber = new Int32ValueNode();
			this.AddChildNode(PageNumber);
			this.StartIndex = new Int32ValueNode();
			this.AddChildNode(StartIndex);
			this.EndIndex = new Int32ValueNode();
			this.AddChildNode(EndIndex);
			this.CurrentPagingStyle = new Int32ValueNode();
			this.AddChildNode(CurrentPagingStyle);
			this.CustomSearchMode = new BooleanValueNode();
			this.AddChildNode(CustomSearchMode);
			this.SelectedFolder = new FolderModelValueNode();
			this.AddChildNode(SelectedFolder);
			this.DocClassificationUIText = new StringValueNode();
			this.AddChildNode(DocClassificationUIText);
			this.DocClassificationUIAutoCompleteDatasource = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(DocClassificationUIAutoCompleteDatasource);
			this.ExtraFolders = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(ExtraFolders);
			this.CustomQueryResult = new global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryResult);
			this.CustomQueryColumns = new global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryColumns);
			this.DocClassificationEntries = new DocClassificationEntryModelValueNodeCollectionValueNode();
			this.AddChildNode(DocClassificationEntries);
			// Set last, after every one of the sixteen children has been created and registered.
			this.Validator = new DocumentManagementModelValidator();
		}
	}

	[global::System.Serializable]
	public abstract class DocumentManagementModelValidatorGenerated : NodeValidator<DocumentManagementModel>
	{
		protected DocumentManagementModelValidatorGenerated() : base()
		{
		}
		/// <summary>
		/// Always returns true: isValid is initialised and returned with no checks in between, so
		/// no model state makes validation fail here.
		/// </summary>
		protected override bool OnValidate(DocumentManagementModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}

	/// <summary>
	/// Generic value-node base for a single DocumentManagementModel; the value overload passes the
	/// model unchanged to the base.
	/// </summary>
	[global::System.Serializable]
	public abstract class DocumentManagementModelValueNodeGenerated : MVCModelValueNodeBase<DocumentManagementModel>
	{
		public DocumentManagementModelValueNodeGenerated() : base()
		{
		}

		public DocumentManagementModelValueNodeGenerated(DocumentManagementModel value) : base(value)
		{
		}
	}

	/// <summary>
	/// Abstract, with a protected constructor, so instances come only through a derived class such
	/// as DocumentManagementModelCollection.
	/// </summary>
	[global::System.Serializable]
	public abstract class DocumentManagementModelCollectionGenerated : NodeBase<DocumentManagementModel>
	{
		protected DocumentManagementModelCollectionGenerated() : base()
		{
		}
	}

	/// <summary>
	/// Collection base that is generic over the concrete value node type and the model that node
	/// wraps.
	/// </summary>
	[global::System.Serializable]
	public abstract class DocumentManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<DocumentManagementModelValueNode, DocumentManagementModel>
	{
		protected DocumentManagementModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
}
