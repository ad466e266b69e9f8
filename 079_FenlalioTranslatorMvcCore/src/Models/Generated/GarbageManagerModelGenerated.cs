/*
 * Defines the generated bases behind the garbage manager model, a tree of value nodes. It holds a
 * selected language id, a language list, a file id, a format, a selected scope id, a sentence
 * count and a scope list, plus a start action and a perspective. The constructor names the model's
 * node, builds one child node per value, registers each with AddChildNode and then attaches a
 * validator; every property returns the node built there. IsDirty combines the base flag with each
 * child's flag, so a change in any child marks the whole model dirty. The companion validator,
 * value-node wrapper and two collection bases only bind the model type to library base classes.
 */
namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    
    [global::System.SerializableAttribute()]
    public abstract class GarbageManagerModelGenerated : MVCInstanceModelBase
    {
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _selectedLanguageId;
        
        private GetVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNode _languages;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _fileId;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _format;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _selectedScopeId;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _numberSentecesToDelete;
        
        private HorizontalLanguageSearchQueryResultSetModelValueNodeCollectionValueNode _scopes;
        
        /// <summary>
        /// Null means no perspective was chosen; CurrentPerspective reports Default for it.
        /// </summary>
        private Nullable<GarbageManagerPerspectiveEnum> _enumCurrentPerspective = default(Nullable<GarbageManagerPerspectiveEnum>);
        
        private Nullable<GarbageManagerInitActionEnum> _initAction;
        
        public GarbageManagerInitActionEnum InitAction
        {
            get
            {
                // Reading an unset action writes Index into the field, so later reads and the
                // stored value agree. For example, after construction with null, the first read
                // returns Index and _initAction then holds Index.
                if ((this._initAction.HasValue == false))
                {
                    this._initAction = GarbageManagerInitActionEnum.Index;
                }
                return this._initAction.Value;
            }
            set
            {
                this._initAction = value;
            }
        }

        public GarbageManagerPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the Default fallback is not stored, so
                // _enumCurrentPerspective stays null until it is set.
                if ((this._enumCurrentPerspective.HasValue == false))
                {
                    return GarbageManagerPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SelectedLanguageId
        {
            get
            {
                return this._selectedLanguageId;
            }
            // Setters are protected, so only this type and its subclasses can swap the node
            // itself.
            protected set
            {
                this._selectedLanguageId = value;
            }
        }
        
        public virtual GetVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNode Languages
        {
            get
            {
                return this._languages;
            }
            protected set
            {
                this._languages = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FileId
        {
            get
            {
                return this._fileId;
            }
            protected set
            {
                this._fileId = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Format
        {
            get
            {
                return this._format;
            }
            protected set
            {
                this._format = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SelectedScopeId
        {
            get
            {
                return this._selectedScopeId;
            }
            protected set
            {
                this._selectedScopeId = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode NumberSentecesToDelete
        {
            get
            {
                return this._numberSentecesToDelete;
            }
            protected set
            {
                this._numberSentecesToDelete = value;
            }
        }
        
        public virtual HorizontalLanguageSearchQueryResultSetModelValueNodeCollectionValueNode Scopes
        {
            get
            {
                return this._scopes;
            }
            protected set
            {
                this._scopes = value;
            }
        }
        
        public override bool IsDirty
        {
            get
            {
                // Ors the flags left to right and stops at the first dirty one. It relies on the
                // constructor having assigned every node, since a null field here would throw.
                return ((((((((base.IsDirty || this._selectedLanguageId.IsDirty) 
                            || this._languages.IsDirty) 
                            || this._fileId.IsDirty) 
                            || this._format.IsDirty) 
                            || this._selectedScopeId.IsDirty) 
                            || this._numberSentecesToDelete.IsDirty) 
                            || this._scopes.IsDirty));
            }
        }
        /// <summary>
        /// Arguments are stored as given; null in either is resolved only when the matching
        /// property is read.
        /// </summary>
        public GarbageManagerModelGenerated(
Nullable<GarbageManagerInitActionEnum> initAction
, Nullable<GarbageManagerPerspectiveEnum> initPerspective
)
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
          
            //Create the node id
            var tmpNodeId = new NodeIdentifier();
            // The identifier names this model in the tree and points back to it as owner, and it
            // is set before any child is added.
            tmpNodeId.Name="GarbageManagerModel";
            tmpNodeId.Owner=this;
            this.NodeId = tmpNodeId;
        
        
                    // Each value is created through its virtual property, so a subclass override
                    // of that setter runs here, before the subclass constructor body. The node is
                    // then registered as a child of this model.
                    SelectedLanguageId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
                    this.AddChildNode(SelectedLanguageId);
                
                    Languages = new GetVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNode();
                    this.AddChildNode(Languages);
                
                    FileId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                    this.AddChildNode(FileId);
                
                    Format = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                    this.AddChildNode(Format);
                
                    SelectedScopeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
                    this.AddChildNode(SelectedScopeId);
                
                    NumberSentecesToDelete = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
                    this.AddChildNode(NumberSentecesToDelete);
                
                    Scopes = new HorizontalLanguageSearchQueryResultSetModelValueNodeCollectionValueNode();
                    this.AddChildNode(Scopes);
                
            // The validator is attached last, after every child exists.
            this.Validator = new GarbageManagerModelValidator();
        }
    }
    
    [global::System.SerializableAttribute()]
    public abstract class GarbageManagerModelValidatorGenerated : NodeValidator<GarbageManagerModel>
    {
        /// <summary>
        /// Performs no checks: isValid starts true and is never changed, so every
        /// GarbageManagerModel passes unless a subclass overrides this.
        /// </summary>
        protected override bool OnValidate(GarbageManagerModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
    }
    
    /// <summary>
    /// Lets a GarbageManagerModel be held as a value node; the parameterless constructor passes no
    /// value to the base.
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract class GarbageManagerModelValueNodeGenerated : MVCModelValueNodeBase<GarbageManagerModel>
    {
        public GarbageManagerModelValueNodeGenerated()
        {
        }
        
        public GarbageManagerModelValueNodeGenerated(GarbageManagerModel value) : 
                base(value)
        {
        }
    }
    
    /// <summary>
    /// Generic node base typed to GarbageManagerModel, with no members of its own.
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract class GarbageManagerModelCollectionGenerated : NodeBase<GarbageManagerModel>
    {
    }
    
    /// <summary>
    /// Binds the value-node wrapper and the model type to the library's collection base and adds
    /// nothing.
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract class GarbageManagerModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GarbageManagerModelValueNode, GarbageManagerModel>
    {
    }
}
