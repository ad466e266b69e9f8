/*
 * Holds the page model for a duplicate-sentence-value view as a tree of nodes. The constructor
 * stores an optional initial action and perspective, gives the node its fixed name, and registers
 * three child nodes: the language list, the duplicate results and the selected language id. It
 * then attaches the validator. InitAction and CurrentPerspective supply fallback values when
 * nothing was given, and IsDirty combines the base state with that of each child. The other
 * generated bases supply the value-node wrapper, the plain collection and the value-node
 * collection for this model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    /// <summary>
    /// Generated base of the SentenceValueDuplicatesModel.
    /// </summary>
    [Serializable]
    public abstract class SentenceValueDuplicatesModelGenerated : MVCInstanceModelBase
	{
        /// <summary>
        /// Either argument may be null; the property getters below pick the fallback when the value
        /// is read, not here.
        /// </summary>
        public SentenceValueDuplicatesModelGenerated(SentenceValueDuplicatesInitActionEnum? initAction, SentenceValueDuplicatesPerspectiveEnum? initPerspective)
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;

            // The identifier names this node and points back to it as owner, so the node tree can
            // tell which model a node belongs to.
            NodeIdentifier nodeId= new NodeIdentifier();
	        nodeId.Name = "SentenceValueDuplicatesModel";
	        nodeId.Owner = (INode)this;
	        this.NodeId = nodeId;
            
	        // Each child is created and then passed to AddChildNode so it becomes part of this
	        // node's tree; IsDirty reads the backing fields directly and relies on these
	        // assignments having run.
	        this.Languages = new GetVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNode();
	        this.AddChildNode(this.Languages);
	        this.FindDuplicatesResults = new FindDuplicatesQueryResultSetModelValueNodeCollectionValueNode();
	        this.AddChildNode(this.FindDuplicatesResults);
	        this.LanguageId = new Int64ValueNode();
	        this.AddChildNode(this.LanguageId);
            
            // The validator's generated OnValidate accepts every instance, so validation adds no
            // rule for this model.
            this.Validator = (INodeValidator)new SentenceValueDuplicatesModelValidator();
        }

        #region Actions

        private SentenceValueDuplicatesInitActionEnum? _initAction  = null;

        public SentenceValueDuplicatesInitActionEnum InitAction
        {
            get
            {
                // The first read with no action stores Index in the field, so later reads return
                // Index even before any setter call.
                if(this._initAction == null)
                {
                    _initAction = SentenceValueDuplicatesInitActionEnum.Index;
                }

                return this._initAction.Value;
            }

            set
            {
                this._initAction = value;
            }
        }
        #endregion

        #region Perspectives

        private SentenceValueDuplicatesPerspectiveEnum? _enumCurrentPerspective = default(SentenceValueDuplicatesPerspectiveEnum?);

        /// <summary>
        /// Gets or sets the value of 'CurrentPerspective'.
        /// </summary>        
        public SentenceValueDuplicatesPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the fallback is returned without being stored, so the field
                // stays null until a value is set.
                if(!this._enumCurrentPerspective.HasValue)
                {
                    return SentenceValueDuplicatesPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }

            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        #endregion

        #region ChildNodes

        private GetVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNode _languages = null;

        /// <summary>
        /// Gets or sets the value of 'Languages'. 'Linked node'
        /// </summary>
        public virtual GetVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNode Languages
	    {
		    get
		    {
			    return this._languages;
		    }
            // Only derived classes can replace the node, and this setter does not call
            // AddChildNode for the new value.
            protected set
		    {
			    this._languages = value;
		    }
	    }

        private FindDuplicatesQueryResultSetModelValueNodeCollectionValueNode _findDuplicatesResults = null;

        /// <summary>
        /// Gets or sets the value of 'FindDuplicatesResults'. 'Linked node'
        /// </summary>
        public virtual FindDuplicatesQueryResultSetModelValueNodeCollectionValueNode FindDuplicatesResults
	    {
		    get
		    {
			    return this._findDuplicatesResults;
		    }
            protected set
		    {
			    this._findDuplicatesResults = value;
		    }
	    }

        private Int64ValueNode _languageId = null;

        /// <summary>
        /// Gets or sets the value of 'LanguageId'.
        /// </summary>
        public virtual Int64ValueNode LanguageId
	    {
		    get
		    {
			    return this._languageId;
		    }
            protected set
		    {
			    this._languageId = value;
		    }
	    }

        #endregion

        #region State methods

        /// <summary>
        /// True if the base node or any of the three children reports a change, for example only
        /// LanguageId being edited.
        /// </summary>
        public override bool IsDirty
        {
            get 
	        {
                return 
                base.IsDirty
                || this._languages.IsDirty
                || this._findDuplicatesResults.IsDirty
                || this._languageId.IsDirty;
	        }
        }

        #endregion
    }

    [Serializable]
    public abstract class SentenceValueDuplicatesModelValidatorGenerated : NodeValidator<SentenceValueDuplicatesModel>
	{
		/// <summary>
		/// Starts from true and adds no checks, so every node passes.
		/// </summary>
		protected override bool OnValidate(SentenceValueDuplicatesModel node)
        {
            bool result = true;
            
            return result;
        }
	}

    /// <summary>
    /// Strongly-typed ValueNode wrapper for type SentenceValueDuplicatesModel.
    /// </summary>
    [Serializable]
    public abstract class SentenceValueDuplicatesModelValueNodeGenerated : MVCModelValueNodeBase<SentenceValueDuplicatesModel>
    {
        /// <summary>
        /// Initializes an empty instance of the SentenceValueDuplicatesModelValueNode class.
        /// </summary>
        public SentenceValueDuplicatesModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Initializes an instance of the SentenceValueDuplicatesModelValueNode class, wrapping the provided value.
        /// </summary>
        public SentenceValueDuplicatesModelValueNodeGenerated(SentenceValueDuplicatesModel value)
            : base(value)
        {
        }

    }

    /// <summary>
    /// A collection of instances of type SentenceValueDuplicatesModel contained in a ModelNode environment
    /// </summary>
    [Serializable]
    public abstract class SentenceValueDuplicatesModelCollectionGenerated : NodeBase<SentenceValueDuplicatesModel>
    {
    }

    /// <summary>
    /// A ValueNode-based collection of Fenlalio.Translator.Mvc.Core.Models.SentenceValueDuplicatesModel instances
    /// </summary>
    [Serializable]
    public abstract class SentenceValueDuplicatesModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SentenceValueDuplicatesModelValueNode,SentenceValueDuplicatesModel>
    {
    }
}
