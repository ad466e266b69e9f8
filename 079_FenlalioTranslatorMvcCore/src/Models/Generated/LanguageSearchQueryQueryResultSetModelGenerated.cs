namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Translator.Mvc.Core.Models;
    
    
    /// <summary>
    /// This class encapsulates all the logic for the LanguageSearchQueryQueryResultSetModel model class.<para />
    /// The code inside this class should not be modified, instead add new code in all partial methods
    /// to allow for an easy upgrade of the surrounding template when new functionality is added or updated.
    /// </summary>
    [Serializable()]
    public abstract class LanguageSearchQueryQueryResultSetModelGenerated : MVCModelBase
    {
        
        #region Property implementations
        #region Value node properties
        
        /// <summary>
        /// Each backing field holds a value node that the constructor creates once and registers as
        /// a child, so replacing one through the protected setter would leave the registered child
        /// and the property pointing at different nodes.
        /// </summary>
        private Int64ValueNode _languageId;
        private StringValueNode _code;
        private StringValueNode _name;
        public virtual Int64ValueNode LanguageId
        {
            get
            {
                return _languageId;
            }
            protected set
            {
                _languageId = value;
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
        #endregion
        #endregion
        
        #region Create defaults method implementation
        /// <summary>
        /// Every value node is created and then added as a child before the validator is assigned,
        /// so all three are in the tree by the time the validator is set. A new property needs the
        /// same pair of lines here and a term in IsDirty below.
        /// </summary>
        public LanguageSearchQueryQueryResultSetModelGenerated()
        {
            this.LanguageId = new Int64ValueNode();
            AddChildNode(this.LanguageId);
            this.Code = new StringValueNode();
            AddChildNode(this.Code);
            this.Name = new StringValueNode();
            AddChildNode(this.Name);
            this.Validator = new LanguageSearchQueryQueryResultSetModelValidator();
        }
        #endregion
        
        #region Dirty marking methods
        /// <summary>
        /// The model counts as changed when its own base state or any of its three value nodes is
        /// changed. A child node left out of this expression would be edited without the model ever
        /// reporting unsaved changes.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this.LanguageId.IsDirty || this.Code.IsDirty || this.Name.IsDirty;
            }
        }
        #endregion
    }
}
