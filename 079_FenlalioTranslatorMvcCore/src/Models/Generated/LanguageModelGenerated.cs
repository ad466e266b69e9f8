/*
 * Defines the base of the language entity model. Its eight fields are value nodes that the
 * constructor creates and registers as children, and the file also holds its validator, wrapper
 * and collection base types. IsDirty combines the base flag with every child's flag. Clone copies
 * child values into a new LanguageModel and can give the copy a new identity. The validator
 * requires Code and Name when the validation context enables those rules.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    /// <summary>
    /// This class stores all the data that resides on the Language
    /// </summary>
    [Serializable]
    public abstract class LanguageModelGenerated : MVCEntityModelBase
    {

        #region Constructors

        /// <summary>
        /// Creates all eight child nodes before attaching the validator, so the IsDirty getter and
        /// Clone can dereference each of them; no node is given a value here.
        /// </summary>
        public LanguageModelGenerated()
        {
            Code = new StringValueNode();
            AddChildNode(Code);

            Name = new StringValueNode();
            AddChildNode(Name);

            Description = new StringValueNode();
            AddChildNode(Description);

            FallBackLanguageId = new Int64ValueNode();
            AddChildNode(FallBackLanguageId);

            FlagImageHash = new StringValueNode();
            AddChildNode(FlagImageHash);

            IsHorizontal = new BooleanValueNode();
            AddChildNode(IsHorizontal);

            ParentLanguageId = new Int64ValueNode();
            AddChildNode(ParentLanguageId);

            ActivationState = new BaseStateValueNode();
            AddChildNode(ActivationState);
            this.Validator = new LanguageModelValidator();
        }

        #endregion // Constructors

        #region Auto-Generated part
        // !!!!!!!!! DO NOT MODIFY !!!!!!!!!!
        // !!!! You will loose your changes !!
        // !!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!

        #region Properties

        #region Complex Object Value Node properties

        private StringValueNode _code;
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

        private StringValueNode _name;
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

        private StringValueNode _description;
        public virtual StringValueNode Description
        {
            get
            {
                return _description;
            }
            protected set
            {
                _description = value;
            }
        }

        private Int64ValueNode _fallBackLanguageId;
        public virtual Int64ValueNode FallBackLanguageId
        {
            get
            {
                return _fallBackLanguageId;
            }
            protected set
            {
                _fallBackLanguageId = value;
            }
        }

        private StringValueNode _flagImageHash;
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

        private BooleanValueNode _isHorizontal;
        public virtual BooleanValueNode IsHorizontal
        {
            get
            {
                return _isHorizontal;
            }
            protected set
            {
                _isHorizontal = value;
            }
        }

        private Int64ValueNode _parentLanguageId;
        public virtual Int64ValueNode ParentLanguageId
        {
            get
            {
                return _parentLanguageId;
            }
            protected set
            {
                _parentLanguageId = value;
            }
        }

        private BaseStateValueNode _activationState;
        public virtual BaseStateValueNode ActivationState
        {
            get
            {
                return _activationState;
            }
            protected set
            {
                _activationState = value;
            }
        }

        #endregion // Complex Object Value Node properties

        /// <summary>
        /// True when the base entity or any of the eight child nodes is dirty; evaluation stops at
        /// the first true operand.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _code.IsDirty || _name.IsDirty || _description.IsDirty || _fallBackLanguageId.IsDirty || _flagImageHash.IsDirty || _isHorizontal.IsDirty || _parentLanguageId.IsDirty || _activationState.IsDirty;
            }
        }

        #endregion //Properties

        #endregion // Auto-Generated part

        /// <summary>
        /// The parameterless override keeps the source identity: it calls Clone(false), so the copy
        /// carries the same Id value and is not marked new.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Copies each child's Value, plus the inherited Id value, onto the nodes of a new
        /// LanguageModel rather than reusing this instance's nodes. When markAsNew is true, the
        /// clone is marked new and its copied Id is replaced with one from GenerateRandomId. For
        /// example, cloning a language whose Id is 42 with markAsNew true gives a new-state copy
        /// with a random Id instead of 42.
        /// </summary>
        virtual public LanguageModel Clone(bool markAsNew)
        {
            var cloned = new LanguageModel();
            cloned.Code.Value = Code.Value;
            cloned.Name.Value = Name.Value;
            cloned.Description.Value = Description.Value;
            cloned.FallBackLanguageId.Value = FallBackLanguageId.Value;
            cloned.FlagImageHash.Value = FlagImageHash.Value;
            cloned.IsHorizontal.Value = IsHorizontal.Value;
            cloned.ParentLanguageId.Value = ParentLanguageId.Value;
            cloned.Id.Value = Id.Value;
            cloned.ActivationState.Value = ActivationState.Value;
            if (markAsNew)
            {
                cloned.MarkNew();
                cloned.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return cloned;
        }
    }

    [Serializable]
    public abstract class LanguageModelValidatorGenerated : NodeValidator<LanguageModel>
    {
        #region Validation logic    

        /// <summary>
        /// A required rule fails only when three conditions hold: the context says to validate that
        /// node, the named rule is enabled, and the node has no value. The Code and Name checks run
        /// independently, so one call can record two messages. For example, with Code unset and
        /// Name set, the result is false and a single RequiredValidationRule message is attached to
        /// Code.
        /// </summary>
        protected override bool OnValidate(LanguageModel node)
        {
            bool retValue = true;
            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.Code) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.Code, "requiredCode") && !node.Code.HasValue)
            {
                retValue = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Code, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.RequiredValidationRule, "Fix this node.Code", null, null, null, null, null);
            }
            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.Name) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName") && !node.Name.HasValue)
            {
                retValue = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Name, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.RequiredValidationRule, "Fix this node.Name", null, null, null, null, null);
            }

            // Remains true unless at least one enabled required rule failed.
            return retValue;
        }
        #endregion //Validation logic
    }


    /// <summary>
    /// Wraps a single LanguageModel in an entity value node, passing the model to the base
    /// constructor when one is supplied.
    /// </summary>
    [Serializable]
    public abstract class LanguageModelValueNodeGenerated : MVCEntityModelValueNodeBase<LanguageModel>
    {
        #region Constructors

        public LanguageModelValueNodeGenerated()
        {
        }

        public LanguageModelValueNodeGenerated(LanguageModel value)
            : base(value)
        {
        }

        #endregion //Constructors
    }

    /// <summary>
    /// Empty bases for a node collection of languages and for a collection value node of
    /// LanguageModelValueNode wrappers.
    /// </summary>
    [Serializable]
    public abstract class LanguageModelCollectionGenerated : NodeBase<LanguageModel>
    {
    }

    [Serializable]
    public abstract class LanguageModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<LanguageModelValueNode, LanguageModel>
    {
    }
}
