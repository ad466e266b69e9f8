/*
 * Defines LanguageManagementBulkActionModel as an MVCInstanceModelBase whose state is sixteen
 * child value nodes plus two nullable enum settings. The generated abstract class holds the
 * fields, the properties, the dirty check and the constructor; the public subclass only forwards
 * its constructor arguments. The constructor has to finish before anything else: it stores the two
 * enum settings, sets NodeId, creates every child node, hands each one to AddChildNode and
 * attaches the validator. After that, callers reach the children through virtual properties with
 * protected setters. IsDirty is true if the base or any child is dirty, and the enum getters fill
 * in defaults when no value was passed.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.IO.Ports;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using ValueNodes = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    /// <summary>
    /// LanguageManagementBulkActionModelGenerated
    /// </summary>
    [Serializable]
    public abstract class LanguageManagementBulkActionModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no init action has been chosen yet. The constructor copies its argument here,
        /// so passing null is allowed.
        /// </summary>
        private LanguageManagementBulkActionInitActionEnum? _initAction = null;
        public LanguageManagementBulkActionInitActionEnum InitAction
        {
            // Lazy default: the first read on a null field writes Activate back to the field. For
            // example, with new LanguageManagementBulkActionModel(null, null), every read of
            // InitAction returns Activate and the field stays set afterwards.
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = LanguageManagementBulkActionInitActionEnum.Activate;
                }
                return _initAction.Value;
            }
            // Takes precedence over the default. Once set, the getter no longer substitutes
            // Activate.
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Null means no perspective was given. Unlike _initAction, the getter never writes a
        /// default back into this field.
        /// </summary>
        private LanguageManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = null;
        public LanguageManagementBulkActionPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Returns Default without storing it, so the field stays null until a value is
                // set. For example, with null passed to the constructor, every read gives Default.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return LanguageManagementBulkActionPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            // Once set, this value replaces the Default fallback for all later reads.
            set
            {
                _enumCurrentPerspective = value;
            }
        }


         #region declaration
         private List<string> availableScreenCodes = null;

         /// <summary>
         /// These sixteen fields back the child-node properties below. Each one is created and
         /// passed to AddChildNode in the constructor, and each one appears in the IsDirty check. A
         /// new child field needs all three steps, or it will either be null when IsDirty reads it
         /// or never count toward the dirty state.
         /// </summary>
         private LanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
         private LanguageIndexedSearchQueryParametersModelValueNode _searchCriteria;
         private ValueNodes.BooleanValueNode _displayAdvancedParams;
         private ValueNodes.BooleanValueNode _searchExecuted;
         private ValueNodes.Int32ValueNode _pageNumber;
         private ValueNodes.Int32ValueNode _startIndex;
         private ValueNodes.Int32ValueNode _endIndex;
         private ValueNodes.Int32ValueNode _currentPagingStyle;
         private ValueNodes.BooleanValueNode _customSearchMode;
         private FolderModelValueNode _selectedFolder;
         private BaseStateValueNodeCollection _baseStates;
         private FolderModelValueNodeCollectionValueNode _extraFolders;
         private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
         private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
         private ValueNodes.Int64ValueNodeCollection _languagesSelected;
         private ValueNodes.StringValueNode _resultListSortOrder;
         #endregion

         #region properties
         /// <summary>
         /// MatchingResult
         /// </summary>
         public virtual LanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
         {
            // Every child property follows this pattern: the getter returns the field as it is and
            // does no lazy creation. It therefore returns the node the constructor made unless a
            // derived class has replaced it.
            get
            {
               return _matchingResult;
            }
            // Protected, so only this class and its subclasses can swap the node itself. Outside
            // code can only change what the existing node holds. The constructor uses this setter
            // before passing the same instance to AddChildNode.
            protected set
            {
               _matchingResult = value;
            }
         }

         /// <summary>
         /// SearchCriteria
         /// </summary>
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

         /// <summary>
         /// DisplayAdvancedParams
         /// </summary>
         public virtual ValueNodes.BooleanValueNode DisplayAdvancedParams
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

         /// <summary>
         /// SearchExecuted
         /// </summary>
         public virtual ValueNodes.BooleanValueNode SearchExecuted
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
         /// PageNumber
         /// </summary>
         public virtual ValueNodes.Int32ValueNode PageNumber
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

         /// <summary>
         /// StartIndex
         /// </summary>
         public virtual ValueNodes.Int32ValueNode StartIndex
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

         /// <summary>
         /// EndIndex
         /// </summary>
         public virtual ValueNodes.Int32ValueNode EndIndex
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

         /// <summary>
         /// CurrentPagingStyle
         /// </summary>
         public virtual ValueNodes.Int32ValueNode CurrentPagingStyle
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

         /// <summary>
         /// CustomSearchMode
         /// </summary>
         public virtual ValueNodes.BooleanValueNode CustomSearchMode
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
         /// SelectedFolder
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
         /// BaseStates
         /// </summary>
         public virtual BaseStateValueNodeCollection BaseStates
         {
            // BaseStates uses BaseStateValueNodeCollection rather than a
            // ...ValueNodeCollectionValueNode type. It is still created in the constructor and
            // counted in IsDirty like the other children.
            get
            {
               return _baseStates;
            }
            protected set
            {
               _baseStates = value;
            }
         }

         /// <summary>
         /// ExtraFolders
         /// </summary>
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
         /// CustomQueryResult
         /// </summary>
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

         /// <summary>
         /// CustomQueryColumns
         /// </summary>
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

         /// <summary>
         /// LanguagesSelected
         /// </summary>
         public virtual ValueNodes.Int64ValueNodeCollection LanguagesSelected
         {
            get
            {
               return _languagesSelected;
            }
            protected set
            {
               _languagesSelected = value;
            }
         }

         /// <summary>
         /// ResultListSortOrder
         /// </summary>
         public virtual ValueNodes.StringValueNode ResultListSortOrder
         {
            get
            {
               return _resultListSortOrder;
            }
            protected set
            {
               _resultListSortOrder = value;
            }
         }
         #endregion

         #region business
         /// <summary>
         /// True when the base model or any of the sixteen children reports a change. The ||
         /// operator stops at the first true term, so the children after the first dirty one are
         /// not read. Every field has to be non-null when this runs; the constructor guarantees
         /// that, but a protected setter given null would make this throw a NullReferenceException.
         /// </summary>
         public override bool IsDirty
        {
            get { return base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _baseStates.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty || _languagesSelected.IsDirty || _resultListSortOrder.IsDirty; }
        }
         #endregion

         #region initialization
         /// <summary>
         /// Runs the whole setup in a fixed order: enum settings, then NodeId, then the sixteen
         /// children, then the validator. The properties are virtual, so if a subclass overrides
         /// them, this constructor calls the overrides before the subclass constructor body has
         /// run.
         /// </summary>
         public LanguageManagementBulkActionModelGenerated(LanguageManagementBulkActionInitActionEnum? initAction, LanguageManagementBulkActionPerspectiveEnum? initPerspective)
            : base()
        {
            #region set members
            // Both arguments are stored as passed, nulls included, so the getters above decide the
            // defaults later.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // Owner is set to this model, and Name is the constant text of the model's type name.
            this.NodeId = new NodeIdentifier { Name = "LanguageManagementBulkActionModel", Owner = this };
            // Each child is assigned through its property before AddChildNode. That way the node
            // that is added is the same instance the property and IsDirty later read.
            this.MatchingResult = new LanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MatchingResult);
            this.SearchCriteria = new LanguageIndexedSearchQueryParametersModelValueNode();
            this.AddChildNode(this.SearchCriteria);
            this.DisplayAdvancedParams = new ValueNodes.BooleanValueNode();
            this.AddChildNode(this.DisplayAdvancedParams);
            this.SearchExecuted = new ValueNodes.BooleanValueNode();
            this.AddChildNode(this.SearchExecuted);
            this.PageNumber = new ValueNodes.Int32ValueNode();
            this.AddChildNode(this.PageNumber);
            this.StartIndex = new ValueNodes.Int32ValueNode();
            this.AddChildNode(this.StartIndex);
            this.EndIndex = new ValueNodes.Int32ValueNode();
            this.AddChildNode(this.EndIndex);
            this.CurrentPagingStyle = new ValueNodes.Int32ValueNode();
            this.AddChildNode(this.CurrentPagingStyle);
            this.CustomSearchMode = new ValueNodes.BooleanValueNode();
            this.AddChildNode(this.CustomSearchMode);
            this.SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(this.SelectedFolder);
            this.BaseStates = new BaseStateValueNodeCollection();
            this.AddChildNode(this.BaseStates);
            this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ExtraFolders);
            this.CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryResult);
            this.CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryColumns);
            this.LanguagesSelected = new ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(this.LanguagesSelected);
            this.ResultListSortOrder = new ValueNodes.StringValueNode();
            this.AddChildNode(this.ResultListSortOrder);
            // Set last, after all children exist. The validator's inherited OnValidate returns
            // true for any node.
            this.Validator = new LanguageManagementBulkActionModelValidator();
            #endregion
        }
         #endregion
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    /// <summary>
    /// LanguageManagementBulkActionModel
    /// </summary>
    [Serializable]
    public class LanguageManagementBulkActionModel : Fenlalio.Translator.Mvc.Core.Models.Generated.LanguageManagementBulkActionModelGenerated
    {
        /// <summary>
        /// Callers use this public constructor; both nullable settings go unchanged to the
        /// generated constructor.
        /// </summary>
        public LanguageManagementBulkActionModel(LanguageManagementBulkActionInitActionEnum? initAction, LanguageManagementBulkActionPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        { }
    }
}
