/*
 * Generated bases for a result row holding a single string value, Code. The row is one
 * StringValueNode registered as a child in the constructor, and its dirtiness comes from the base
 * flag or that node. Its validator accepts every row, and the remaining types bind the row to the
 * library's value-node and collection bases.
 */
namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    
    [global::System.SerializableAttribute()]
    public abstract class GetActiveLanguagesQueryResultSetModelGenerated : MVCModelBase
    {
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
        {
            get
            {
                return this._code;
            }
            protected set
            {
                this._code = value;
            }
        }
        
        public override bool IsDirty
        {
            get
            {
                // Relies on the constructor having assigned _code; true if either the base or the
                // Code node reports a change.
                return (base.IsDirty || this._code.IsDirty);
            }
        }
        /// <summary>
        /// Unlike the garbage manager model, no node identifier is set here; only the child node
        /// and the validator are created, child first.
        /// </summary>
        public GetActiveLanguagesQueryResultSetModelGenerated()
        {
        
        
                    Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                    this.AddChildNode(Code);
            
            this.Validator = new GetActiveLanguagesQueryResultSetModelValidator();
        }
    }
    
    [global::System.SerializableAttribute()]
    public abstract class GetActiveLanguagesQueryResultSetModelValidatorGenerated : NodeValidator<GetActiveLanguagesQueryResultSetModel>
    {
        /// <summary>
        /// isValid is never changed, so this returns true for every row.
        /// </summary>
        protected override bool OnValidate(GetActiveLanguagesQueryResultSetModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
    }
    
    /// <summary>
    /// Holds a whole row as a single value node; the second constructor passes the row to the base.
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract class GetActiveLanguagesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetActiveLanguagesQueryResultSetModel>
    {
        public GetActiveLanguagesQueryResultSetModelValueNodeGenerated()
        {
        }
        
        public GetActiveLanguagesQueryResultSetModelValueNodeGenerated(GetActiveLanguagesQueryResultSetModel value) : 
                base(value)
        {
        }
    }
    
    [global::System.SerializableAttribute()]
    public abstract class GetActiveLanguagesQueryResultSetModelCollectionGenerated : NodeBase<GetActiveLanguagesQueryResultSetModel>
    {
    }
    
    [global::System.SerializableAttribute()]
    public abstract class GetActiveLanguagesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetActiveLanguagesQueryResultSetModelValueNode, GetActiveLanguagesQueryResultSetModel>
    {
    }
}
