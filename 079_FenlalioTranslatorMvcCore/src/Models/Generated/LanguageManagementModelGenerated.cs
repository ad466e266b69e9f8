/*
 * Defines the base of the language management screen model as a tree of value nodes, together with
 * its validator, single-value wrapper and collection base types. The constructor records the
 * initial action and perspective and names the root node. It then creates each child node and
 * registers it with AddChildNode before attaching the validator. IsDirty reads every child node
 * created there, so those nodes must exist before dirtiness is queried. The init action and
 * perspective are plain nullable fields outside the node tree, and each resolves to a default when
 * unset.
 */
using System;
using System.Collections.Generic;
using System.Web.Configuration;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;


using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    /// <summary>
    /// Abstract base holding the screen's search criteria, results, paging and folder state;
    /// LanguageManagementModel derives from it and passes its nullable initial action and
    /// perspective straight through.
    /// </summary>
    [Serializable]
    public abstract class LanguageManagementModelGenerated : MVCInstanceModelBase
    {

        #region Auto-Generated part
        // !!!!!!!!! DO NOT MODIFY !!!!!!!!!!
        // !!!! You will loose your changes !!
        // !!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!

        #region Properties

        #region Value Node properties

        private LanguageManagementInitActionEnum? _initAction = null;
        /// <summary>
        /// A missing action is lazily resolved to Index and written back into _initAction, so after
        /// the first read the backing field is no longer null. For example, constructing with
        /// initAction null and reading once leaves _initAction holding Index.
        /// </summary>
        public LanguageManagementInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = LanguageManagementInitActionEnum.Index;
                }

                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        private LanguageManagementPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// Unlike InitAction, a missing perspective yields Default without being stored, so
        /// _enumCurrentPerspective stays null until a caller assigns a value. With initPerspective
        /// null, every read returns Default.
        /// </summary>
        public LanguageManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return LanguageManagementPerspectiveEnum.Default;
                }

                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        List<string> availableScreenCodes;

        #endregion //Value Node properties

        #region Complex Object Value Node properties

        private LanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        public virtual LanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get
            {
                return _matchingResult;
            }
            // The protected setter only stores the reference; registering the node as a child
            // through AddChildNode is done separately in the constructor.
            protected set
            {
                _matchingResult = value;
            }
        }

        private LanguageIndexedSearchQueryParametersModelValueNode _searchCriteria;
        public virtual LanguageIndexedSearchQueryParametersModelValueNode SearchCriteria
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

        BooleanValueNode _displayAdvancedParams;
        public virtual BooleanValueNode DisplayAdvancedParams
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

        BooleanValueNode _searchExecuted;
        public virtual BooleanValueNode SearchExecuted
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

        Int32ValueNode _pageNumber;
        public virtual Int32ValueNode PageNumber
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

        Int32ValueNode _startIndex;
        public virtual Int32ValueNode StartIndex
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

        Int32ValueNode _endIndex;
        public virtual Int32ValueNode EndIndex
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

        Int32ValueNode _currentPagingStyle;
        public virtual Int32ValueNode CurrentPagingStyle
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

        BooleanValueNode _customSearchMode;
        public virtual BooleanValueNode CustomSearchMode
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

        FolderModelValueNode _selectedFolder;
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

        private BaseStateValueNodeCollection _baseStates;
        public virtual BaseStateValueNodeCollection BaseStates
        {
            get
            {
                return _baseStates;
            }

            protected set
            {
                _baseStates = value;
            }
        }

        FolderModelValueNodeCollectionValueNode _extraFolders;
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

        QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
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

        QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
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

        #endregion // Complex Object Value Node properties

        /// <summary>
        /// The model counts as dirty if the base reports it or any of the fourteen child nodes
        /// does, and the || chain stops at the first dirty one. Every backing field is dereferenced
        /// here, so each must hold a node, which the constructor provides by assigning them all.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _baseStates.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty;
            }
        }

        #endregion //Properties

        #region Constructors

        /// <summary>
        /// Both arguments may be null, in which case the property getters supply Index and Default.
        /// Children are created and registered in declaration order, and the validator is attached
        /// last.
        /// </summary>
        public LanguageManagementModelGenerated(
                    LanguageManagementInitActionEnum? initAction
                    , LanguageManagementPerspectiveEnum? initPerspective)
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;

            // The root identifier carries a fixed name and points back at this instance as its
            // owner before it is assigned to the inherited NodeId.
            var nodeId = new NodeIdentifier();
            nodeId.Name = "LanguageManagementModel";
            nodeId.Owner = this;
            NodeId = nodeId;

            // Each child is assigned through its protected setter and then passed to AddChildNode,
            // which adds it to this model's node tree.
            MatchingResult = new LanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(MatchingResult);

            SearchCriteria = new LanguageIndexedSearchQueryParametersModelValueNode();
            AddChildNode(SearchCriteria);

            DisplayAdvancedParams = new BooleanValueNode();
            AddChildNode(DisplayAdvancedParams);

            SearchExecuted = new BooleanValueNode();
            AddChildNode(SearchExecuted);

            PageNumber = new Int32ValueNode();
            AddChildNode(PageNumber);

            StartIndex = new Int32ValueNode();
            AddChildNode(StartIndex);

            EndIndex = new Int32ValueNode();
            AddChildNode(EndIndex);

            CurrentPagingStyle = new Int32ValueNode();
            AddChildNode(CurrentPagingStyle);

            CustomSearchMode = new BooleanValueNode();
            AddChildNode(CustomSearchMode);

            SelectedFolder = new FolderModelValueNode();
            AddChildNode(SelectedFolder);

            BaseStates = new BaseStateValueNodeCollection();
            AddChildNode(BaseStates);

            ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            AddChildNode(ExtraFolders);

            CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryResult);

            CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryColumns);
            // The attached LanguageManagementModelValidator inherits generated rules that accept
            // every node.
            this.Validator = new LanguageManagementModelValidator();
        }
        #endregion // Constructors

        #endregion // Auto-Generated part
    }

    /// <summary>
    /// The generated validation for the management model holds no rules: OnValidate returns true
    /// for any node without inspecting it.
    /// </summary>
    [Serializable]
    public abstract class LanguageManagementModelValidatorGenerated : NodeValidator<LanguageManagementModel>
    {
        #region Validation logic    

        protected override bool OnValidate(LanguageManagementModel node)
        {
            bool retValue = true;

            return retValue;
        }
        #endregion //Validation logic

    }

    /// <summary>
    /// Wraps a single LanguageManagementModel as a value node. The parameterless form leaves the
    /// value to the base class, and the other form hands the model to the base constructor.
    /// </summary>
    [Serializable]
    public abstract class LanguageManagementModelValueNodeGenerated : MVCModelValueNodeBase<LanguageManagementModel>
    {
        #region Constructors

        public LanguageManagementModelValueNodeGenerated()
        {
        }

        public LanguageManagementModelValueNodeGenerated(LanguageManagementModel value)
            : base(value)
        {
        }

        #endregion //Constructors
    }

    /// <summary>
    /// Empty base for a node collection of management models; the concrete subclass adds only a
    /// constructor.
    /// </summary>
    [Serializable]
    public abstract class LanguageManagementModelCollectionGenerated : NodeBase<LanguageManagementModel>
    {
    }

    /// <summary>
    /// Empty base for a collection value node of LanguageManagementModelValueNode wrappers around
    /// LanguageManagementModel values.
    /// </summary>
    [Serializable]
    public abstract class LanguageManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<LanguageManagementModelValueNode, LanguageManagementModel>
    {
    }

}
