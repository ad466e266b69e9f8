/*
 * Builds the abstract base for the query builder sample model, a tree-model instance that keeps
 * the screen's state as child value nodes: the query definition, results, BOM descriptors, field
 * and filter lists, paging counters and flags. The constructor creates each node, registers it
 * with AddChildNode under a node named QueryBuilderSampleModel, and then attaches a validator. The
 * init action and perspective are kept as plain nullable enums outside the child tree, and their
 * getters fall back to defaults when unset. IsDirty combines the base flag with the flag of every
 * child node. The other abstract classes provide the validator, value-node and collection bases
 * that the concrete subclasses derive from.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
    /// <summary>
    /// Child nodes are created once, in the constructor, and exposed through virtual properties
    /// with protected setters, so only this class and its subclasses can replace a node.
    /// </summary>
    [Serializable]
    public abstract class QueryBuilderSampleModelGenerated : MVCInstanceModelBase
    {
        #region Fields
        /// <summary>
        /// These two fields are plain nullable enums, not child nodes, so they are outside the node
        /// tree and never contribute to IsDirty.
        /// </summary>
        private QueryBuilderSampleInitActionEnum? _initAction;
        private QueryBuilderSamplePerspectiveEnum? _enumCurrentPerspective;
        /// <summary>
        /// The constructor assigns each field below a new node and registers it as a child. IsDirty
        /// reads these fields directly rather than through the properties.
        /// </summary>
        private CustomQueryModelValueNode _customQuery;
        private StringValueNode _callerScreenCode;
        private QueryResultRowModelValueNodeCollectionValueNode _queryResult;
        private NieLovItemModelValueNodeCollectionValueNode _boolValues;
        private BooleanValueNode _graphicMode;
        private BooleanValueNode _showSaveButton;
        private BomDescriptorModelValueNodeCollectionValueNode _bomDescriptors;
        private SelectedColumnModelValueNodeCollectionValueNode _whereClauseBomPaths;
        private BomDescriptorModelValueNode _selectedMainBom;
        private SelectedColumnModelValueNodeCollectionValueNode _allAvailableFields;
        private FilterTypeValueNodeCollection _filterTypes;
        private FilterOperatorValueNodeCollection _filterOperators;
        private Int32ValueNode _pageNumber;
        private Int32ValueNode _startIndex;
        private Int32ValueNode _endIndex;
        private Int32ValueNode _currentPagingStyle;
        private BooleanValueNode _preSelectedBom;
        private StringValueNode _applicationName;
        #endregion

        #region Properties
        /// <summary>
        /// Reading an unset value stores Index in the field. For example, a model constructed with
        /// null writes and returns Index on the first get, and later gets return that stored value.
        /// </summary>
        public QueryBuilderSampleInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = QueryBuilderSampleInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Unlike InitAction, an unset perspective returns Default without writing it back, so the
        /// field stays null until the setter is called.
        /// </summary>
        public QueryBuilderSamplePerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return QueryBuilderSamplePerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// The setter only assigns the field and does not call AddChildNode, so a node assigned
        /// after construction is not registered the way the constructor's nodes are.
        /// </summary>
        public virtual CustomQueryModelValueNode CustomQuery
        {
            get
            {
                return _customQuery;
            }
            protected set
            {
                _customQuery = value;
            }
        }

        public virtual StringValueNode CallerScreenCode
        {
            get
            {
                return _callerScreenCode;
            }
            protected set
            {
                _callerScreenCode = value;
            }
        }

        public virtual QueryResultRowModelValueNodeCollectionValueNode QueryResult
        {
            get
            {
                return _queryResult;
            }
            protected set
            {
                _queryResult = value;
            }
        }

        public virtual NieLovItemModelValueNodeCollectionValueNode BoolValues
        {
            get
            {
                return _boolValues;
            }
            protected set
            {
                _boolValues = value;
            }
        }

        public virtual BooleanValueNode GraphicMode
        {
            get
            {
                return _graphicMode;
            }
            protected set
            {
                _graphicMode = value;
            }
        }

        public virtual BooleanValueNode ShowSaveButton
        {
            get
            {
                return _showSaveButton;
            }
            protected set
            {
                _showSaveButton = value;
            }
        }

        public virtual BomDescriptorModelValueNodeCollectionValueNode BomDescriptors
        {
            get
            {
                return _bomDescriptors;
            }
            protected set
            {
                _bomDescriptors = value;
            }
        }

        public virtual SelectedColumnModelValueNodeCollectionValueNode WhereClauseBomPaths
        {
            get
            {
                return _whereClauseBomPaths;
            }
            protected set
            {
                _whereClauseBomPaths = value;
            }
        }

        public virtual BomDescriptorModelValueNode SelectedMainBom
        {
            get
            {
                return _selectedMainBom;
            }
            protected set
            {
                _selectedMainBom = value;
            }
        }

        public virtual SelectedColumnModelValueNodeCollectionValueNode AllAvailableFields
        {
            get
            {
                return _allAvailableFields;
            }
            protected set
            {
                _allAvailableFields = value;
            }
        }

        public virtual FilterTypeValueNodeCollection FilterTypes
        {
            get
            {
                return _filterTypes;
            }
            protected set
            {
                _filterTypes = value;
            }
        }

        public virtual FilterOperatorValueNodeCollection FilterOperators
        {
            get
            {
                return _filterOperators;
            }
            protected set
            {
                _filterOperators = value;
            }
        }

        /// <summary>
        /// PageNumber, StartIndex, EndIndex and CurrentPagingStyle each start as a new, separate
        /// Int32ValueNode. This class sets no values on them and enforces no relation between them.
        /// </summary>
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

        public virtual BooleanValueNode PreSelectedBom
        {
            get
            {
                return _preSelectedBom;
            }
            protected set
            {
                _preSelectedBom = value;
            }
        }

        public virtual StringValueNode ApplicationName
        {
            get
            {
                return _applicationName;
            }
            protected set
            {
                _applicationName = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// A null argument is stored as null, which leaves the choice to the getters' defaults:
        /// Index for the init action and Default for the perspective.
        /// </summary>
        public QueryBuilderSampleModelGenerated(QueryBuilderSampleInitActionEnum? initAction
            , QueryBuilderSamplePerspectiveEnum? initPerspective
            )
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            #region Child Node initialization

            // NodeId is set before any child is added, with this model as owner and the same fixed
            // name for every instance.
            NodeId = new NodeIdentifier()
            {
                Name = "QueryBuilderSampleModel",
                Owner = this
            };

            // Each child is assigned through its property setter and then registered with
            // AddChildNode. Eighteen nodes are added, in the order written here.
            CustomQuery = new CustomQueryModelValueNode();
            AddChildNode(CustomQuery);

            CallerScreenCode = new StringValueNode();
            AddChildNode(CallerScreenCode);

            QueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            AddChildNode(QueryResult);

            BoolValues = new NieLovItemModelValueNodeCollectionValueNode();
            AddChildNode(BoolValues);

            GraphicMode = new BooleanValueNode();
            AddChildNode(GraphicMode);

            ShowSaveButton = new BooleanValueNode();
            AddChildNode(ShowSaveButton);

            BomDescriptors = new BomDescriptorModelValueNodeCollectionValueNode();
            AddChildNode(BomDescriptors);

            // WhereClauseBomPaths and AllAvailableFields have the same node type but are separate
            // instances with separate dirty state.
            WhereClauseBomPaths = new SelectedColumnModelValueNodeCollectionValueNode();
            AddChildNode(WhereClauseBomPaths);

            SelectedMainBom = new BomDescriptorModelValueNode();
            AddChildNode(SelectedMainBom);

            AllAvailableFields = new SelectedColumnModelValueNodeCollectionValueNode();
            AddChildNode(AllAvailableFields);

            FilterTypes = new FilterTypeValueNodeCollection();
            AddChildNode(FilterTypes);

            FilterOperators = new FilterOperatorValueNodeCollection();
            AddChildNode(FilterOperators);

            PageNumber = new Int32ValueNode();
            AddChildNode(PageNumber);

            StartIndex = new Int32ValueNode();
            AddChildNode(StartIndex);

            EndIndex = new Int32ValueNode();
            AddChildNode(EndIndex);

            CurrentPagingStyle = new Int32ValueNode();
            AddChildNode(CurrentPagingStyle);

            PreSelectedBom = new BooleanValueNode();
            AddChildNode(PreSelectedBom);

            ApplicationName = new StringValueNode();
            AddChildNode(ApplicationName);

            #endregion

            // Validator is assigned last, once every child exists. Its concrete type's OnValidate
            // returns true for any model.
            Validator = new QueryBuilderSampleModelValidator();
        }
        #endregion

        #region Dirty flag
        /// <summary>
        /// Returns true if the base or any of the eighteen child nodes reports a change. The ||
        /// chain stops at the first dirty node, so a changed _callerScreenCode returns true without
        /// reading the rest. Because the fields are read directly, each must be non-null, which the
        /// constructor ensures.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _customQuery.IsDirty
                    || _callerScreenCode.IsDirty
                    || _queryResult.IsDirty
                    || _boolValues.IsDirty
                    || _graphicMode.IsDirty
                    || _showSaveButton.IsDirty
                    || _bomDescriptors.IsDirty
                    || _whereClauseBomPaths.IsDirty
                    || _selectedMainBom.IsDirty
                    || _allAvailableFields.IsDirty
                    || _filterTypes.IsDirty
                    || _filterOperators.IsDirty
                    || _pageNumber.IsDirty
                    || _startIndex.IsDirty
                    || _endIndex.IsDirty
                    || _currentPagingStyle.IsDirty
                    || _preSelectedBom.IsDirty
                    || _applicationName.IsDirty;
            }
        }
        #endregion
    }

    [Serializable]
    public abstract class QueryBuilderSampleModelValidatorGenerated : NodeValidator<QueryBuilderSampleModel>
    {
        /// <summary>
        /// Performs no checks: result starts as true and is returned unchanged, so every model
        /// passes, including a null node, which is never dereferenced.
        /// </summary>
        protected override bool OnValidate(QueryBuilderSampleModel node)
        {
            bool result = true;

            return result;
        }
    }

    /// <summary>
    /// Wraps one QueryBuilderSampleModel as a single value. The parameterless constructor leaves
    /// the value to the base's default, and the other passes the model to MVCModelValueNodeBase.
    /// </summary>
    [Serializable]
    public abstract class QueryBuilderSampleModelValueNodeGenerated : MVCModelValueNodeBase<QueryBuilderSampleModel>
    {
        public QueryBuilderSampleModelValueNodeGenerated()
            : base()
        {
        }

        public QueryBuilderSampleModelValueNodeGenerated(QueryBuilderSampleModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Declares no members of its own and is simply a NodeBase whose children are typed as
    /// QueryBuilderSampleModel.
    /// </summary>
    [Serializable]
    public abstract class QueryBuilderSampleModelCollectionGenerated : NodeBase<QueryBuilderSampleModel>
    {
    }

    /// <summary>
    /// Declares no members; all collection behaviour comes from MVCModelValueNodeCollectionBase,
    /// which pairs the value node type with the model type.
    /// </summary>
    [Serializable]
    public abstract class QueryBuilderSampleModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<QueryBuilderSampleModelValueNode, QueryBuilderSampleModel>
    {

    }
}
