/*
 * Generated bases for a result row with three values: a string Code, a 64-bit Id and a string
 * Name. The constructor creates and registers the three nodes in that order, then attaches the
 * row's validator, whose check accepts every row. IsDirty is true when the base or any of the
 * three nodes reports a change. The wrapper and collection bases let rows be held as value nodes
 * and kept in the library's node collections.
 */
namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    
    [global::System.SerializableAttribute()]
    public abstract class GetAllActiveVerticalLanguagesQueryResultSetModelGenerated : MVCModelBase
    {
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        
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
        
        /// <summary>
        /// Returns the node held in _id, built once in the constructor.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            get
            {
                return this._id;
            }
            protected set
            {
                this._id = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        {
            get
            {
                return this._name;
            }
            protected set
            {
                this._name = value;
            }
        }
        
        public override bool IsDirty
        {
            get
            {
                // Checks the base first, then Code, Id and Name, stopping at the first that is
                // dirty. For example, if only Name was edited the checks give false, false, false,
                // true, so the result is true.
                return ((((base.IsDirty || this._code.IsDirty) 
                            || this._id.IsDirty) 
                            || this._name.IsDirty));
            }
        }
        /// <summary>
        /// Sets no node identifier. The three children are created through the virtual setters, so
        /// a subclass override of a setter runs before the subclass constructor.
        /// </summary>
        public GetAllActiveVerticalLanguagesQueryResultSetModelGenerated()
        {
        
        
                    Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                    this.AddChildNode(Code);
                
                    Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
                    this.AddChildNode(Id);
                
                    Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                    this.AddChildNode(Name);
                
            // The validator is created after all three children exist.
            this.Validator = new GetAllActiveVerticalLanguagesQueryResultSetModelValidator();
        }
    }
    
    [global::System.SerializableAttribute()]
    public abstract class GetAllActiveVerticalLanguagesQueryResultSetModelValidatorGenerated : NodeValidator<GetAllActiveVerticalLanguagesQueryResultSetModel>
    {
        /// <summary>
        /// No checks: isValid stays true, so every row passes unless a subclass overrides this.
        /// </summary>
        protected override bool OnValidate(GetAllActiveVerticalLanguagesQueryResultSetModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
    }
    
    [global::System.SerializableAttribute()]
    public abstract class GetAllActiveVerticalLanguagesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetAllActiveVerticalLanguagesQueryResultSetModel>
    {
        public GetAllActiveVerticalLanguagesQueryResultSetModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Wraps an existing row; the parameterless constructor leaves the value to the base class.
        /// </summary>
        public GetAllActiveVerticalLanguagesQueryResultSetModelValueNodeGenerated(GetAllActiveVerticalLanguagesQueryResultSetModel value) : 
                base(value)
        {
        }
    }
    
    [global::System.SerializableAttribute()]
    public abstract class GetAllActiveVerticalLanguagesQueryResultSetModelCollectionGenerated : NodeBase<GetAllActiveVerticalLanguagesQueryResultSetModel>
    {
    }
    
    /// <summary>
    /// Pairs the row's value-node wrapper with the row type for the library collection base.
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract class GetAllActiveVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAllActiveVerticalLanguagesQueryResultSetModelValueNode, GetAllActiveVerticalLanguagesQueryResultSetModel>
    {
    }
}
