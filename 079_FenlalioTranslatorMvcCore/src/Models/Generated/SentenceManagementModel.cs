/*
 * Holds the sentence management model's state as a tree. That state covers search criteria and
 * matching rows, and four Int32 paging nodes. It also holds flags for advanced parameters,
 * executed search and custom search mode, a selected folder and extra folders, sentence types,
 * available-translation text with its autocomplete source and result rows, and custom query rows
 * and columns. The abstract base takes an optional init action and perspective and keeps them in
 * nullable fields whose getters fall back to Index and Default. It then names the node, creates
 * and registers seventeen child nodes, and attaches a validator. IsDirty combines the base state
 * with those seventeen nodes only, leaving the two enum settings out.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    /// <summary>
    /// Extends MVCInstanceModelBase, unlike the two search models. It has no parameterless
    /// constructor, so every subclass must pass both nullable arguments.
    /// </summary>
    [Serializable]
    public abstract class SentenceManagementModelGenerated
        : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        #region Private fields

        /// <summary>
        /// Null means no init action has been chosen yet; the InitAction getter replaces null with
        /// Index and stores it.
        /// </summary>
        private global::Fenlalio.Translator.Mvc.Core.Models.SentenceManagementInitActionEnum? _initAction;

        /// <summary>
        /// Null means Default. Unlike _initAction, the getter never writes its fallback back, so
        /// this field stays null until CurrentPerspective is assigned.
        /// </summary>
        private global::Fenlalio.Translator.Mvc.Core.Models.SentenceManagementPerspectiveEnum? _enumCurrentPerspective = null;
        private SentenceIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        private SentenceIndexedSearchQueryParametersModelValueNode _searchCriteria;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;
        private FolderModelValueNode _selectedFolder;
        private SentenceTypeValueNodeCollection _sentenceTypes;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _availableTranslationText;
        private KeyValuePairModelValueNodeCollectionValueNode _availableTranslationAutoCompleteDatasource;
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        private SentenceGetAvailableTranslationsQueryResultSetModelValueNodeCollectionValueNode _availableTranslations;

        #endregion

        #region public members

        /// <summary>
        /// Example: if the model is constructed with initAction null, the first read stores Index
        /// in _initAction and returns it, and later reads return the stored value. The setter takes
        /// a non-nullable value, so after any assignment the fallback no longer applies.
        /// </summary>
        public global::Fenlalio.Translator.Mvc.Core.Models.SentenceManagementInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = global::Fenlalio.Translator.Mvc.Core.Models.SentenceManagementInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Example: if the model is constructed with initPerspective null, every read returns
        /// Default while the field remains null. After a value is set, that value is returned
        /// instead.
        /// </summary>
        public global::Fenlalio.Translator.Mvc.Core.Models.SentenceManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (_enumCurrentPerspective == null)
                {
                    return Fenlalio.Translator.Mvc.Core.Models.SentenceManagementPerspectiveEnum.Default;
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
        /// Collection of indexed-search result rows, each wrapping a
        /// SentenceIndexedSearchQueryResultSetModel.
        /// </summary>
        public virtual SentenceIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get
            {
                return _matchingResult;
            }
            protected set
            {
                _matchingResult = value;
            }

        }

        /// <summary>
        /// Single value node wrapping one SentenceIndexedSearchQueryParametersModel.
        /// </summary>
        public virtual SentenceIndexedSearchQueryParametersModelValueNode SearchCriteria
        {
            get
            {
                return _searchCriteria;
            }
            protected set
            {
                _searchCriteria = value;
            }

        }


        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParams
        {
            get
            {
                return _displayAdvancedParams;
            }
            protected set
            {
                _displayAdvancedParams = value;
            }

        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SearchExecuted
        {
            get
            {
                return _searchExecuted;
            }
            protected set
            {
                _searchExecuted = value;
            }

        }

        /// <summary>
        /// PageNumber, StartIndex, EndIndex and CurrentPagingStyle are independent Int32 nodes.
        /// This class does not derive any of them from the others.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber
        {
            get
            {
                return _pageNumber;
            }
            protected set
            {
                _pageNumber = value;
            }

        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex
        {
            get
            {
                return _startIndex;
            }
            protected set
            {
                _startIndex = value;
            }

        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex
        {
            get
            {
                return _endIndex;
            }
            protected set
            {
                _endIndex = value;
            }

        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle
        {
            get
            {
                return _currentPagingStyle;
            }
            protected set
            {
                _currentPagingStyle = value;
            }

        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CustomSearchMode
        {
            get
            {
                return _customSearchMode;
            }
            protected set
            {
                _customSearchMode = value;
            }

        }

        /// <summary>
        /// One folder node; ExtraFolders below holds a collection of folder value nodes instead.
        /// </summary>
        public virtual FolderModelValueNode SelectedFolder
        {
            get
            {
                return _selectedFolder;
            }
            protected set
            {
                _selectedFolder = value;
            }
        }

        /// <summary>
        /// Typed as SentenceTypeValueNodeCollection directly, rather than one of the
        /// ...CollectionValueNode wrappers used by the other collection members.
        /// </summary>
        public virtual SentenceTypeValueNodeCollection SentenceTypes
        {
            get
            {
                return _sentenceTypes;
            }
            protected set
            {
                _sentenceTypes = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AvailableTranslationText
        {
            get
            {
                return _availableTranslationText;
            }
            protected set
            {
                _availableTranslationText = value;
            }

        }

        /// <summary>
        /// Autocomplete entries held as a collection of key/value pair models, kept next to the
        /// typed AvailableTranslationText node.
        /// </summary>
        public virtual KeyValuePairModelValueNodeCollectionValueNode AvailableTranslationAutoCompleteDatasource
        {
            get
            {
                return _availableTranslationAutoCompleteDatasource;
            }
            protected set
            {
                _availableTranslationAutoCompleteDatasource = value;
            }

        }

        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get
            {
                return _extraFolders;
            }
            protected set
            {
                _extraFolders = value;
            }

        }
        /// <summary>
        /// CustomQueryResult and CustomQueryColumns use the query-builder library's row and column
        /// value node collections.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get
            {
                return _customQueryResult;
            }
            protected set
            {
                _customQueryResult = value;
            }

        }

        public virtual global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get
            {
                return _customQueryColumns;
            }
            protected set
            {
                _customQueryColumns = value;
            }

        }
        public virtual SentenceGetAvailableTranslationsQueryResultSetModelValueNodeCollectionValueNode AvailableTranslations
        {
            get
            {
                return _availableTranslations;
            }
            protected set
            {
                _availableTranslations = value;
            }

        }

        #endregion

        #region Constructors

        /// <summary>
        /// Both arguments may be null; a null argument leaves the matching getter to supply its
        /// default on read.
        /// </summary>
        public SentenceManagementModelGenerated(
            global::Fenlalio.Translator.Mvc.Core.Models.SentenceManagementInitActionEnum? initAction
            , global::Fenlalio.Translator.Mvc.Core.Models.SentenceManagementPerspectiveEnum? initPerspective
        )
        {
            // Stored as given, null included. No default is resolved here.
            this._initAction = initAction;

            this._enumCurrentPerspective = initPerspective;
            // The node is given a fixed name, and Owner points back at the instance under
            // construction. This happens before any child node is added.
            this.NodeId = new NodeIdentifier()
            {
                Name = "SentenceManagementModel",
                Owner = this
            };
            // Each of the seventeen children is created, assigned through its virtual property and
            // registered with AddChildNode, in declaration order.
            this.MatchingResult = new SentenceIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MatchingResult);
            this.SearchCriteria = new SentenceIndexedSearchQueryParametersModelValueNode();
            this.AddChildNode(this.SearchCriteria);
            this.DisplayAdvancedParams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.DisplayAdvancedParams);
            this.SearchExecuted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.SearchExecuted);
            this.PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.PageNumber);
            this.StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.StartIndex);
            this.EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.EndIndex);
            this.CurrentPagingStyle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.CurrentPagingStyle);
            this.CustomSearchMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.CustomSearchMode);
            this.SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(this.SelectedFolder);
            this.SentenceTypes = new SentenceTypeValueNodeCollection();
            this.AddChildNode(this.SentenceTypes);
            this.AvailableTranslationText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.AvailableTranslationText);
            this.AvailableTranslationAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(this.AvailableTranslationAutoCompleteDatasource);
            this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ExtraFolders);
            this.CustomQueryResult = new global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryResult);
            this.CustomQueryColumns = new global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryColumns);
            this.AvailableTranslations = new SentenceGetAvailableTranslationsQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.AvailableTranslations);
            // The validator is attached after all the children; its inherited OnValidate returns
            // true for every model.
            this.Validator = new Fenlalio.Translator.Mvc.Core.Models.SentenceManagementModelValidator();
        }

        #endregion

        /// <summary>
        /// Short-circuit OR across base.IsDirty and the seventeen child nodes, read from their
        /// fields. Setting InitAction or CurrentPerspective is not checked here. For example, if
        /// only SearchExecuted has changed, the evaluation stops at _searchExecuted and the
        /// remaining thirteen nodes are never read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                        || _matchingResult.IsDirty
                        || _searchCriteria.IsDirty
                        || _displayAdvancedParams.IsDirty
                        || _searchExecuted.IsDirty
                        || _pageNumber.IsDirty
                        || _startIndex.IsDirty
                        || _endIndex.IsDirty
                        || _currentPagingStyle.IsDirty
                        || _customSearchMode.IsDirty
                        || _selectedFolder.IsDirty
                        || _sentenceTypes.IsDirty
                        || _availableTranslationText.IsDirty
                        || _availableTranslationAutoCompleteDatasource.IsDirty
                        || _extraFolders.IsDirty
                        || _customQueryResult.IsDirty
                        || _customQueryColumns.IsDirty
                        || _availableTranslations.IsDirty
            ;
            }
        }
    }
}


namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// Typed validator base for the management model.
    /// </summary>
    [Serializable]
    public abstract class SentenceManagementModelValidatorGenerated
        : NodeValidator<SentenceManagementModel>
    {
        #region Validation overrides

        /// <summary>
        /// retVal stays true, so every management model passes this step.
        /// </summary>
        protected override bool OnValidate(SentenceManagementModel node)
        {
            bool retVal = true;

            return retVal;
        }

        #endregion
    }
}


namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Value node wrapper for a management model. The parameterised constructor hands an existing
    /// model to the base.
    /// </summary>
    [Serializable]
    public abstract class SentenceManagementModelValueNodeGenerated
        : MVCModelValueNodeBase<SentenceManagementModel>
    {
        #region Constructors

        public SentenceManagementModelValueNodeGenerated()
            : base()
        {
        }

        public SentenceManagementModelValueNodeGenerated(SentenceManagementModel value)
            : base(value)
        {
        }

        #endregion
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// NodeBase collection of management models; its protected constructor limits creation to
    /// subclasses.
    /// </summary>
    [Serializable]
    public abstract class SentenceManagementModelCollectionGenerated
        : NodeBase<SentenceManagementModel>
    {
        #region Constructors

        protected SentenceManagementModelCollectionGenerated()
            : base()
        {
        }

        #endregion
    }
}
