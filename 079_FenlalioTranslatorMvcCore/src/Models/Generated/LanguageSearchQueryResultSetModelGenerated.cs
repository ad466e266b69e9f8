/*
 * Defines the abstract base for a language search result row: six value nodes (an Int64 Id, four
 * strings and a BaseStateValueNode state). The constructor creates those nodes, registers them as
 * child nodes in a fixed order, and then pairs the model with a new validator. The virtual
 * properties expose the nodes, and only subclasses can set them. IsDirty folds the base flag
 * together with every node's own flag, so a change in any one field marks the whole row as
 * changed.
 */
namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.Translator.Mvc.Core.Models;
    
    
    /// <summary>
    /// This class encapsulates all the logic for the LanguageSearchQueryResultSetModel model class.<para />
    /// The code inside this class should not be modified, instead add new code in all partial methods
    /// to allow for an easy upgrade of the surrounding template when new functionality is added or updated.
    /// </summary>
    [Serializable()]
    public abstract class LanguageSearchQueryResultSetModelGenerated : MVCModelBase
    {
        
        #region Property implementations
        #region Value node properties
        
        /// <summary>
        /// These backing fields stay null until the constructor fills them, and IsDirty and callers
        /// dereference them without checks, so each must hold a node before use.
        /// </summary>
        private Int64ValueNode _id;
        private StringValueNode _name;
        private StringValueNode _code;
        private StringValueNode _flagImageHash;
        private StringValueNode _flagImageURI;
        private BaseStateValueNode _state;
        public virtual Int64ValueNode Id
        {
            get
            {
                return _id;
            }
            // Only the constructor calls AddChildNode, so a node assigned later through a
            // protected setter is not passed to AddChildNode by this class.
            protected set
            {
                _id = value;
            }
        }
        
        public virtual StringValueNode Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }
        
        public virtual StringValueNode Code
        {
            get
            {
                return _code;
            }
            protected set
            {
                _code = value;
            }
        }
        
        public virtual StringValueNode FlagImageHash
        {
            get
            {
                return _flagImageHash;
            }
            protected set
            {
                _flagImageHash = value;
            }
        }
        
        public virtual StringValueNode FlagImageURI
        {
            get
            {
                return _flagImageURI;
            }
            protected set
            {
                _flagImageURI = value;
            }
        }

        public virtual BaseStateValueNode State
        {
            get
            {
                return _state;
            }
            protected set
            {
                _state = value;
            }
        }
        #endregion
        #endregion
        
        #region Create defaults method implementation
        /// <summary>
        /// Each node is created and added before the next, giving the child order Id, Name, Code,
        /// FlagImageHash, FlagImageURI, State; the validator is attached last, once all children
        /// exist.
        /// </summary>
        public LanguageSearchQueryResultSetModelGenerated()
        {
            this.Id = new Int64ValueNode();
            AddChildNode(this.Id);
            this.Name = new StringValueNode();
            AddChildNode(this.Name);
            this.Code = new StringValueNode();
            AddChildNode(this.Code);
            this.FlagImageHash = new StringValueNode();
            AddChildNode(this.FlagImageHash);
            this.FlagImageURI = new StringValueNode();
            AddChildNode(this.FlagImageURI);
            this.State = new BaseStateValueNode();
            AddChildNode(this.State);
            this.Validator = new LanguageSearchQueryResultSetModelValidator();
        }
        #endregion
        
        #region Dirty marking methods
        public override bool IsDirty
        {
            get
            {
                // The || chain stops at the first true term: if base.IsDirty is true no node is
                // read, and if only Code changed, Id and Name are checked before it and the rest
                // are skipped.
                return base.IsDirty || this.Id.IsDirty || this.Name.IsDirty || this.Code.IsDirty || this.FlagImageHash.IsDirty || this.FlagImageURI.IsDirty || this.State.IsDirty;
            }
        }
        #endregion
    }
}
