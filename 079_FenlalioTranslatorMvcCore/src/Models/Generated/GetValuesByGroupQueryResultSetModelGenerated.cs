/*
 * Models one row of the values-by-group result as a tree node with three child value nodes: Code,
 * SentenceType and Value. The constructor builds each child, registers it with AddChildNode and
 * finally sets the validator, so the fields IsDirty reads are all in place before any caller sees
 * the object. IsDirty reports true if the base or any child is dirty. The validator base passes
 * every row. The value-node and collection bases carry the row type as a type argument.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{

    [Serializable]
    public abstract partial class GetValuesByGroupQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Read directly by IsDirty, so it must not be null once the constructor has run.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;

        private SentenceTypeValueNode _sentenceType;

        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _value;

        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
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
        
        /// <summary>
        /// Protected setter: outside callers may read the node but only this hierarchy can swap it.
        /// </summary>
        public virtual global::Fenlalio.Translator.Mvc.Core.Models.SentenceTypeValueNode SentenceType
        {
            get
            {
                return _sentenceType;
            }
            protected set
            {
                _sentenceType = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Value
        {
            get
            {
                return _value;
            }
            protected set
            {
                _value = value;
            }
        }
        

        /// <summary>
        /// Returns whether this node or any child node is dirty
        /// </summary>
        public override bool IsDirty
        {
            // Evaluated left to right with short-circuiting: a dirty base returns true without
            // reading any child; with all three children clean the result is false.
            get
            {
                return base.IsDirty
                    || _code.IsDirty

                    || _sentenceType.IsDirty

                    || _value.IsDirty;
            }
        }

        public GetValuesByGroupQueryResultSetModelGenerated()
        {
            
            // Uses the virtual setter, so a subclass override of Code runs during this base
            // constructor.
            Code = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Code);

            SentenceType = new SentenceTypeValueNode();
            AddChildNode(SentenceType);

            Value = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Value);

            // Set last, after the three children are registered.
            this.Validator = new GetValuesByGroupQueryResultSetModelValidator();
        }
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract partial class GetValuesByGroupQueryResultSetModelValidatorGenerated :
        NodeValidator<GetValuesByGroupQueryResultSetModel>
    {
        /// <summary>
        /// Returns true for any row; stricter rules need an override of this method.
        /// </summary>
        protected override bool OnValidate(GetValuesByGroupQueryResultSetModel node)
        {
            var isValid = true;
            return isValid;
        }
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract partial class GetValuesByGroupQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetValuesByGroupQueryResultSetModel>
    {

        public GetValuesByGroupQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Passes the row straight to the base constructor.
        /// </summary>
        public GetValuesByGroupQueryResultSetModelValueNodeGenerated(GetValuesByGroupQueryResultSetModel value)
            : base(value)
        {
        }
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract partial class GetValuesByGroupQueryResultSetModelCollectionGenerated :
        NodeBase<GetValuesByGroupQueryResultSetModel>
    {
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract partial class GetValuesByGroupQueryResultSetModelValueNodeCollectionValueNodeGenerated :
        MVCModelValueNodeCollectionBase<GetValuesByGroupQueryResultSetModelValueNode, GetValuesByGroupQueryResultSetModel>
    {
    }
}
