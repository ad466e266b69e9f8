/*
 * Models one row of the vertical-codes-by-language-ids result as a tree node with four children:
 * Code, Id (a 64-bit integer node), Name and BaseState. The constructor creates each child, hands
 * it to AddChildNode in that order and then attaches the validator, so all four backing fields are
 * non-null when construction ends. IsDirty combines the base flag with each child's flag,
 * returning true as soon as one is set. The validator base accepts every row. The value-node and
 * collection bases are parameterised by this row type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{

    [Serializable]
    public abstract partial class GetVerticalCodesByLanguageIdsQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// IsDirty reads this field directly, so it must remain non-null after the constructor.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;

        /// <summary>
        /// Holds the row's Id as an Int64ValueNode, so identifiers beyond the 32-bit range still
        /// fit.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;

        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;

        /// <summary>
        /// BaseStateValueNode comes from the MvcBase.Common models namespace, not from the
        /// TreeModel value nodes used by the other fields.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _baseState;

        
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
        /// The protected setter lets outside code read the node but not replace it.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            get
            {
                return _id;
            }
            protected set
            {
                _id = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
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
        
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode BaseState
        {
            get
            {
                return _baseState;
            }
            protected set
            {
                _baseState = value;
            }
        }
        

        /// <summary>
        /// Returns whether this node or any child node is dirty
        /// </summary>
        public override bool IsDirty
        {
            // Short-circuits: if base is clean and Code is dirty, the result is true and Id, Name
            // and BaseState are never read.
            get
            {
                return base.IsDirty
                    || _code.IsDirty

                    || _id.IsDirty

                    || _name.IsDirty

                    || _baseState.IsDirty;
            }
        }

        public GetVerticalCodesByLanguageIdsQueryResultSetModelGenerated()
        {
            
            // Goes through the virtual setter, so a subclass override of Code runs before the
            // subclass constructor body.
            Code = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Code);

            Id = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(Id);

            Name = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Name);

            BaseState = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            AddChildNode(BaseState);

            // Attached only after all four children are registered.
            this.Validator = new GetVerticalCodesByLanguageIdsQueryResultSetModelValidator();
        }
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract partial class GetVerticalCodesByLanguageIdsQueryResultSetModelValidatorGenerated :
        NodeValidator<GetVerticalCodesByLanguageIdsQueryResultSetModel>
    {
        /// <summary>
        /// isValid is never set to false, so every row validates unless this method is overridden.
        /// </summary>
        protected override bool OnValidate(GetVerticalCodesByLanguageIdsQueryResultSetModel node)
        {
            var isValid = true;
            return isValid;
        }
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract partial class GetVerticalCodesByLanguageIdsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetVerticalCodesByLanguageIdsQueryResultSetModel>
    {

        public GetVerticalCodesByLanguageIdsQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Forwards the row to the base constructor.
        /// </summary>
        public GetVerticalCodesByLanguageIdsQueryResultSetModelValueNodeGenerated(GetVerticalCodesByLanguageIdsQueryResultSetModel value)
            : base(value)
        {
        }
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract partial class GetVerticalCodesByLanguageIdsQueryResultSetModelCollectionGenerated :
        NodeBase<GetVerticalCodesByLanguageIdsQueryResultSetModel>
    {
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract partial class GetVerticalCodesByLanguageIdsQueryResultSetModelValueNodeCollectionValueNodeGenerated :
        MVCModelValueNodeCollectionBase<GetVerticalCodesByLanguageIdsQueryResultSetModelValueNode, GetVerticalCodesByLanguageIdsQueryResultSetModel>
    {
    }
}
