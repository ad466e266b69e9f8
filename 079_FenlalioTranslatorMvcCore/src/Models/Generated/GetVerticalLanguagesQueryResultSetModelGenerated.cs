/*
 * Models one row of the vertical-languages result as a tree node with four children: Code, Id as a
 * 64-bit integer node, Name and BaseState. The constructor builds each child, registers it through
 * AddChildNode in that order and only then assigns the validator, so every field IsDirty reads is
 * set. IsDirty is true when the base or any of the four children is dirty. The validator base lets
 * every row pass. The value-node and collection bases take this row type as a type argument.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{

    [Serializable]
    public abstract partial class GetVerticalLanguagesQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Read directly by IsDirty, so it must stay non-null after construction.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;

        /// <summary>
        /// Int64ValueNode, so the Id range is that of a 64-bit integer.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;

        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;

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
        /// Outside callers can read the node; only this hierarchy can replace it, through the
        /// protected setter.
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
            // Checks base first, then each child in declaration order, stopping at the first dirty
            // one; all clean yields false.
            get
            {
                return base.IsDirty
                    || _code.IsDirty

                    || _id.IsDirty

                    || _name.IsDirty

                    || _baseState.IsDirty;
            }
        }

        public GetVerticalLanguagesQueryResultSetModelGenerated()
        {
            
            // Set via the virtual property, so a subclass override of Code runs inside this base
            // constructor.
            Code = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Code);

            Id = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(Id);

            Name = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Name);

            BaseState = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            AddChildNode(BaseState);

            // Assigned after all four children are registered.
            this.Validator = new GetVerticalLanguagesQueryResultSetModelValidator();
        }
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract partial class GetVerticalLanguagesQueryResultSetModelValidatorGenerated :
        NodeValidator<GetVerticalLanguagesQueryResultSetModel>
    {
        /// <summary>
        /// Always returns true unless a subclass overrides it.
        /// </summary>
        protected override bool OnValidate(GetVerticalLanguagesQueryResultSetModel node)
        {
            var isValid = true;
            return isValid;
        }
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract partial class GetVerticalLanguagesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetVerticalLanguagesQueryResultSetModel>
    {

        public GetVerticalLanguagesQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Passes the row on to the base constructor.
        /// </summary>
        public GetVerticalLanguagesQueryResultSetModelValueNodeGenerated(GetVerticalLanguagesQueryResultSetModel value)
            : base(value)
        {
        }
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract partial class GetVerticalLanguagesQueryResultSetModelCollectionGenerated :
        NodeBase<GetVerticalLanguagesQueryResultSetModel>
    {
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract partial class GetVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNodeGenerated :
        MVCModelValueNodeCollectionBase<GetVerticalLanguagesQueryResultSetModelValueNode, GetVerticalLanguagesQueryResultSetModel>
    {
    }
}
