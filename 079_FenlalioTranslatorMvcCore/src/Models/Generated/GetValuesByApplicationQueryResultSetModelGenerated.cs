/*
 * Models one row of the values-by-application result as a tree node with four child value nodes:
 * Code, SentenceType, Value and LanguageCode. The constructor creates each child, passes it to
 * AddChildNode and then attaches the row's validator, so every child field is non-null once
 * construction ends. IsDirty folds the base flag and the four children's flags into one answer.
 * The validator base accepts every row. The value-node class wraps a whole row as one value, and
 * the two collection bases take the row type, or its value node, as type arguments.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{

    [Serializable]
    public abstract partial class GetValuesByApplicationQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Backing field for Code; IsDirty reads it directly, so it must stay non-null after
        /// construction.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;

        private SentenceTypeValueNode _sentenceType;

        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _value;

        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _languageCode;

        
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
        /// The setter is protected, so code outside the class hierarchy can read this node but
        /// cannot replace it with another instance.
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
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LanguageCode
        {
            get
            {
                return _languageCode;
            }
            protected set
            {
                _languageCode = value;
            }
        }
        

        /// <summary>
        /// Returns whether this node or any child node is dirty
        /// </summary>
        public override bool IsDirty
        {
            // Stops at the first dirty flag: if only Value is dirty, base, Code and SentenceType
            // are checked, Value yields true and LanguageCode is never read.
            get
            {
                return base.IsDirty
                    || _code.IsDirty

                    || _sentenceType.IsDirty

                    || _value.IsDirty

                    || _languageCode.IsDirty;
            }
        }

        public GetValuesByApplicationQueryResultSetModelGenerated()
        {
            
            // Assigned through the virtual setter, so a subclass override of Code runs here,
            // before the subclass's own constructor body.
            Code = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Code);

            SentenceType = new SentenceTypeValueNode();
            AddChildNode(SentenceType);

            Value = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Value);

            LanguageCode = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(LanguageCode);

            // Attached only after all four children exist and are registered.
            this.Validator = new GetValuesByApplicationQueryResultSetModelValidator();
        }
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract partial class GetValuesByApplicationQueryResultSetModelValidatorGenerated :
        NodeValidator<GetValuesByApplicationQueryResultSetModel>
    {
        /// <summary>
        /// isValid starts true and nothing changes it, so every row passes unless a subclass
        /// overrides this method.
        /// </summary>
        protected override bool OnValidate(GetValuesByApplicationQueryResultSetModel node)
        {
            var isValid = true;
            return isValid;
        }
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract partial class GetValuesByApplicationQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetValuesByApplicationQueryResultSetModel>
    {

        public GetValuesByApplicationQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Hands the row to the base constructor; the parameterless constructor above passes
        /// nothing on.
        /// </summary>
        public GetValuesByApplicationQueryResultSetModelValueNodeGenerated(GetValuesByApplicationQueryResultSetModel value)
            : base(value)
        {
        }
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract partial class GetValuesByApplicationQueryResultSetModelCollectionGenerated :
        NodeBase<GetValuesByApplicationQueryResultSetModel>
    {
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract partial class GetValuesByApplicationQueryResultSetModelValueNodeCollectionValueNodeGenerated :
        MVCModelValueNodeCollectionBase<GetValuesByApplicationQueryResultSetModelValueNode, GetValuesByApplicationQueryResultSetModel>
    {
    }
}
