namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    using log4net;
    using log4net.Core;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Common.Entities;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    
    [Serializable()]
    public abstract partial class ContentItemManagementModelGenerated : MVCInstanceModelBase
    {
        
        /// <summary>
        /// Backing private field for the InitAction property
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        private System.Nullable<ContentItemManagementInitActionEnum> _initAction;

        /// <summary>
        /// Provides access to screen codes that are registered for the content item
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        private List<string> availableScreenCodes;

        /// <summary>
        /// Backing private field for the MatchingResult property
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        private ContentItemSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;

        /// <summary>
        /// Backing private field for the SearchCriteria property
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        private ContentItemSearchQueryParametersModelValueNode _searchCriteria;

        /// <summary>
        /// Backing private field for the DisplayAdvancedParams property
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        private BooleanValueNode _displayAdvancedParams;

        /// <summary>
        /// Backing private field for the SearchExecuted property
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        private BooleanValueNode _searchExecuted;

        /// <summary>
        /// Backing private field for the PageNumber property
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        private Int32ValueNode _pageNumber;

        /// <summary>
        /// Backing private field for the StartIndex property
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        private Int32ValueNode _startIndex;

        /// <summary>
        /// Backing private field for the EndIndex property
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        private Int32ValueNode _endIndex;

        /// <summary>
        /// Backing private field for the CurrentPagingStyle property
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        private Int32ValueNode _currentPagingStyle;

        /// <summary>
        /// Backing private field for the CustomSearchMode property
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        private BooleanValueNode _customSearchMode;

        /// <summary>
        /// Backing private field for the SelectedFolder property
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        private FolderModelValueNode _selectedFolder;

        /// <summary>
        /// Backing private field for the ExtraFolders property
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        private FolderModelValueNodeCollectionValueNode _extraFolders;

        /// <summary>
        /// Backing private field for the CustomQueryResult property
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;

        /// <summary>
        /// Backing private field for the CustomQueryColumns property
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;

        /// <summary>
        /// Default initializer for the model.
        /// </summary>
        /// <param name="initAction">Specifies an initial model initialization action. If not set, Index will be used.</param>
        /// <param name="initPerspective">If the initial model initialization action uses a perspective value this parameter could be used to specify a value different from Default.</param>
        public ContentItemManagementModelGenerated(System.Nullable<ContentItemManagementInitActionEnum> initAction, System.Nullable<ContentItemManagementPerspectiveEnum> initPerspective)
        {
            // A null initAction is stored as is; the InitAction getter later replaces it with
            // Index on first read, so the constructor does not need to pick a default.
            this._initAction = initAction;
            // A null perspective also stays null here; unlike InitAction, the CurrentPerspective
            // getter reports Default without writing it back, so the field remains null until a
            // value is set.
            this._enumCurrentPerspective = initPerspective;
            // The node identifier names this model in the node tree and points back to this
            // instance as its owner.
            this.NodeId = new NodeIdentifier {Name = "ContentItemManagementModel", Owner = this};
            // Every value node is created and then registered with AddChildNode right away, so the
            // property is never null once the constructor returns. IsDirty reads each backing
            // field without a null check, so removing one of these assignments would make IsDirty
            // throw.
            this.MatchingResult = new ContentItemSearchQueryResultSetModelValueNodeCollectionValueNode();
            // Registering the child attaches it to this model's tree. A node assigned through the
            // protected setter without this call would still be read by IsDirty, but the base
            // class would not see it as a child.
            this.AddChildNode(this.MatchingResult);
            this.SearchCriteria = new ContentItemSearchQueryParametersModelValueNode();
            this.AddChildNode(this.SearchCriteria);
            this.DisplayAdvancedParams = new BooleanValueNode();
            this.AddChildNode(this.DisplayAdvancedParams);
            this.SearchExecuted = new BooleanValueNode();
            this.AddChildNode(this.SearchExecuted);
            // PageNumber, StartIndex, EndIndex and CurrentPagingStyle start as empty Int32 nodes.
            // No paging values are computed in this class.
            this.PageNumber = new Int32ValueNode();
            this.AddChildNode(this.PageNumber);
            this.StartIndex = new Int32ValueNode();
            this.AddChildNode(this.StartIndex);
            this.EndIndex = new Int32ValueNode();
            this.AddChildNode(this.EndIndex);
            this.CurrentPagingStyle = new Int32ValueNode();
            this.AddChildNode(this.CurrentPagingStyle);
            this.CustomSearchMode = new BooleanValueNode();
            this.AddChildNode(this.CustomSearchMode);
            // SelectedFolder holds a single folder, while ExtraFolders below holds a collection of
            // folders.
            this.SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(this.SelectedFolder);
            this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ExtraFolders);
            // CustomQueryResult and CustomQueryColumns are built and registered together, so rows
            // and their column descriptions live side by side in the tree.
            this.CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryResult);
            this.CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryColumns);
            // The validator is assigned last, after all child nodes exist. The generated
            // OnValidate of this validator adds no rules of its own.
            this.Validator = new ContentItemManagementModelValidator();
        }
        
        /// <summary>
        /// Gets or sets (read, write) node value property with name InitAction. Identifying position of the argument in the collection is InitAction
        /// </summary>
        [JsonProperty()]
        public ContentItemManagementInitActionEnum InitAction
        {
            // Reading the property has a side effect: when no action was given, Index is written
            // into the backing field and then returned.
            get
            {
                // This guard runs on every read, but it only assigns Index the first time, while
                // the field is still null.
                if ((this._initAction.HasValue == false))
                {
                    this._initAction = ContentItemManagementInitActionEnum.Index;
                }
                return this._initAction.Value;
            }
            set
            {
                this._initAction = value;
            }
        }

        /// <summary>
        /// Gets or sets the current perspective for which the editor is opened. This can be used to return other set of properties
        /// in the presenter based on editor's perspective
        /// </summary>
        [JsonProperty()]
        public ContentItemManagementPerspectiveEnum CurrentPerspective
        {
            // Reading the property never changes state. A null field yields Default on every read
            // until a value is set.
            get
            {
                if ((this._enumCurrentPerspective.HasValue == false))
                {
                    return ContentItemManagementPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Gets or sets (read, write) node value property with name MatchingResult. Identifying position of the argument in the collection is MatchingResult
        /// </summary>
        [JsonProperty()]
        public virtual ContentItemSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get
            {
                return this._matchingResult;
            }
            protected set
            {
                this._matchingResult = value;
            }
        }
        
        /// <summary>
        /// Gets or sets (read, write) node value property with name SearchCriteria. Identifying position of the argument in the collection is SearchCriteria
        /// </summary>
        [JsonProperty()]
        public virtual ContentItemSearchQueryParametersModelValueNode SearchCriteria
        {
            get
            {
                return this._searchCriteria;
            }
            protected set
            {
                this._searchCriteria = value;
            }
        }
        
        /// <summary>
        /// Gets or sets (read, write) node value property with name DisplayAdvancedParams. Identifying position of the argument in the collection is DisplayAdvancedParams
        /// </summary>
        [JsonProperty()]
        public virtual BooleanValueNode DisplayAdvancedParams
        {
            get
            {
                return this._displayAdvancedParams;
            }
            protected set
            {
                this._displayAdvancedParams = value;
            }
        }
        
        /// <summary>
        /// Gets or sets (read, write) node value property with name SearchExecuted. Identifying position of the argument in the collection is SearchExecuted
        /// </summary>
        [JsonProperty()]
        public virtual BooleanValueNode SearchExecuted
        {
            get
            {
                return this._searchExecuted;
            }
            protected set
            {
                this._searchExecuted = value;
            }
        }
        
        /// <summary>
        /// Gets or sets (read, write) node value property with name PageNumber. Identifying position of the argument in the collection is PageNumber
        /// </summary>
        [JsonProperty()]
        public virtual Int32ValueNode PageNumber
        {
            get
            {
                return this._pageNumber;
            }
            protected set
            {
                this._pageNumber = value;
            }
        }
        
        /// <summary>
        /// Gets or sets (read, write) node value property with name StartIndex. Identifying position of the argument in the collection is StartIndex
        /// </summary>
        [JsonProperty()]
        public virtual Int32ValueNode StartIndex
        {
            get
            {
                return this._startIndex;
            }
            protected set
            {
                this._startIndex = value;
            }
        }
        
        /// <summary>
        /// Gets or sets (read, write) node value property with name EndIndex. Identifying position of the argument in the collection is EndIndex
        /// </summary>
        [JsonProperty()]
        public virtual Int32ValueNode EndIndex
        {
            get
            {
                return this._endIndex;
            }
            protected set
            {
                this._endIndex = value;
            }
        }
        
        /// <summary>
        /// Gets or sets (read, write) node value property with name CurrentPagingStyle. Identifying position of the argument in the collection is CurrentPagingStyle
        /// </summary>
        [JsonProperty()]
        public virtual Int32ValueNode CurrentPagingStyle
        {
            get
            {
                return this._currentPagingStyle;
            }
            protected set
            {
                this._currentPagingStyle = value;
            }
        }
        
        /// <summary>
        /// Gets or sets (read, write) node value property with name CustomSearchMode. Identifying position of the argument in the collection is CustomSearchMode
        /// </summary>
        [JsonProperty()]
        public virtual BooleanValueNode CustomSearchMode
        {
            get
            {
                return this._customSearchMode;
            }
            protected set
            {
                this._customSearchMode = value;
            }
        }
        
        /// <summary>
        /// Gets or sets (read, write) node value property with name SelectedFolder. Identifying position of the argument in the collection is SelectedFolder
        /// </summary>
        [JsonProperty()]
        public virtual FolderModelValueNode SelectedFolder
        {
            get
            {
                return this._selectedFolder;
            }
            protected set
            {
                this._selectedFolder = value;
            }
        }
        
        /// <summary>
        /// Gets or sets (read, write) node value property with name ExtraFolders. Identifying position of the argument in the collection is ExtraFolders
        /// </summary>
        [JsonProperty()]
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get
            {
                return this._extraFolders;
            }
            protected set
            {
                this._extraFolders = value;
            }
        }
        
        /// <summary>
        /// Gets or sets (read, write) node value property with name CustomQueryResult. Identifying position of the argument in the collection is CustomQueryResult
        /// </summary>
        [JsonProperty()]
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get
            {
                return this._customQueryResult;
            }
            protected set
            {
                this._customQueryResult = value;
            }
        }
        
        /// <summary>
        /// Gets or sets (read, write) node value property with name CustomQueryColumns. Identifying position of the argument in the collection is CustomQueryColumns
        /// </summary>
        [JsonProperty()]
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get
            {
                return this._customQueryColumns;
            }
            protected set
            {
                this._customQueryColumns = value;
            }
        }
        
        /// <summary>
        /// Determines if the node is dirty meaning its value has been changed or not up to date with the lock version
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The model is dirty when its base state or any of the thirteen child nodes is
                // dirty. A node added to the constructor must also be added here, or changes to it
                // will not be seen.
                return ((((((((((((((base.IsDirty || this._matchingResult.IsDirty) 
                    || this._searchCriteria.IsDirty) 
                    || this._displayAdvancedParams.IsDirty) 
                    || this._searchExecuted.IsDirty) 
                    || this._pageNumber.IsDirty) 
                    || this._startIndex.IsDirty) 
                    || this._endIndex.IsDirty) 
                    || this._currentPagingStyle.IsDirty) 
                    || this._customSearchMode.IsDirty) 
                    || this._selectedFolder.IsDirty) 
                    || this._extraFolders.IsDirty) 
                    || this._customQueryResult.IsDirty) 
                    || this._customQueryColumns.IsDirty));
            }
        }
        
        /// <summary>
        /// The field is declared here but is first set in the constructor. It starts as null, which
        /// means no perspective has been chosen yet.
        /// </summary>
        private System.Nullable<ContentItemManagementPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<ContentItemManagementPerspectiveEnum>);
    }
    
    [Serializable()]
    public abstract partial class ContentItemManagementModelValidatorGenerated : NodeValidator<ContentItemManagementModel>
    {
        
        /// <summary>
        /// Always returns true and records no messages, so validating this model never fails on its
        /// own fields.
        /// </summary>
        protected override bool OnValidate(ContentItemManagementModel node)
        {
            bool retVal = true;
            return retVal;
        }
    }
    
    [Serializable()]
    public abstract partial class ContentItemManagementModelValueNodeGenerated : MVCModelValueNodeBase<ContentItemManagementModel>
    {
        
        /// <summary>
        /// The parameterless constructor creates a value node without a model.
        /// </summary>
        public ContentItemManagementModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// This constructor passes the given model to the base value node to be wrapped.
        /// </summary>
        public ContentItemManagementModelValueNodeGenerated(ContentItemManagementModel value) : 
                base(value)
        {
        }
    }
    
    [Serializable()]
    public abstract partial class ContentItemManagementModelCollectionGenerated : NodeBase<ContentItemManagementModel>
    {
    }
    
    [Serializable()]
    public abstract partial class ContentItemManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContentItemManagementModelValueNode, ContentItemManagementModel>
    {
    }
}
