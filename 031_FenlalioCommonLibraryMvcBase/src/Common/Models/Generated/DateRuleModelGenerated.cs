/*
 * Generated base of the date-rule entity model. Each rule field is a typed value node, created and
 * registered as a child in the constructor. IsDirty combines the base flag with every child's
 * flag. Conditions are further date rules held in a collection node, so rules form a recursive
 * tree, and working hours are a nested hours model. Clone copies values into a fresh model's own
 * nodes and recurses into conditions and hours. It can also mark the whole copied tree as new with
 * fresh ids.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class DateRuleModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _validationMessage;

        /// <summary>
        /// Every property has a protected setter, so callers edit through each node's Value.
        /// Swapping a node instance is left to subclasses.
        /// </summary>
        public virtual StringValueNode ValidationMessage
        {
            get
            {
                return this._validationMessage;
            }

            protected set
            {
                this._validationMessage = value;
            }
        }

        private DateTypeValueNode _target;

        public virtual DateTypeValueNode Target
        {
            get
            {
                return this._target;
            }

            protected set
            {
                this._target = value;
            }
        }

        private DateSpecificRuleTypeValueNode _type;

        public virtual DateSpecificRuleTypeValueNode Type
        {
            get
            {
                return this._type;
            }

            protected set
            {
                this._type = value;
            }
        }

        private DoubleValueNode _minNumber;

        public virtual DoubleValueNode MinNumber
        {
            get
            {
                return this._minNumber;
            }

            protected set
            {
                this._minNumber = value;
            }
        }

        private DoubleValueNode _maxNumber;

        public virtual DoubleValueNode MaxNumber
        {
            get
            {
                return this._maxNumber;
            }

            protected set
            {
                this._maxNumber = value;
            }
        }

        private StringValueNode _currencyCode;

        public virtual StringValueNode CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }

            protected set
            {
                this._currencyCode = value;
            }
        }

        private StringValueNode _requestUniqueName;

        public virtual StringValueNode RequestUniqueName
        {
            get
            {
                return this._requestUniqueName;
            }

            protected set
            {
                this._requestUniqueName = value;
            }
        }

        private Int32ValueNode _openingEnvelopeIndex;

        public virtual Int32ValueNode OpeningEnvelopeIndex
        {
            get
            {
                return this._openingEnvelopeIndex;
            }

            protected set
            {
                this._openingEnvelopeIndex = value;
            }
        }

        /// <summary>
        /// Holds nested date rules, making a rule a tree of rules. Its default has no value until a
        /// collection is assigned.
        /// </summary>
        private DateRuleModelValueNodeCollectionValueNode _condition;

        public virtual DateRuleModelValueNodeCollectionValueNode Condition
        {
            get
            {
                return this._condition;
            }

            protected set
            {
                this._condition = value;
            }
        }

        private BooleanValueNode _useDefaultWorkingHours;

        public virtual BooleanValueNode UseDefaultWorkingHours
        {
            get
            {
                return this._useDefaultWorkingHours;
            }

            protected set
            {
                this._useDefaultWorkingHours = value;
            }
        }

        /// <summary>
        /// Nested hours model; its Value may be null, which Clone keeps as null.
        /// </summary>
        private DateRuleSpecificHoursModelValueNode _specificWorkingHours;

        public virtual DateRuleSpecificHoursModelValueNode SpecificWorkingHours
        {
            get
            {
                return this._specificWorkingHours;
            }

            protected set
            {
                this._specificWorkingHours = value;
            }
        }

        /// <summary>
        /// Reads every child field directly, so each must be non-null. The constructor guarantees
        /// this, but a subclass that sets one to null through a protected setter would make this
        /// throw. A change in any one node marks the whole rule dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._validationMessage.IsDirty || this._target.IsDirty || this._type.IsDirty || this._minNumber.IsDirty || this._maxNumber.IsDirty || this._currencyCode.IsDirty || this._requestUniqueName.IsDirty || this._openingEnvelopeIndex.IsDirty || this._condition.IsDirty || this._useDefaultWorkingHours.IsDirty || this._specificWorkingHours.IsDirty;
            }
        }

        /// <summary>
        /// Each node is created and then added as a child. The tree thus tracks the same instance
        /// that the property returns. A node replaced later through a setter is not registered by
        /// that setter. The validator is attached after all children exist.
        /// </summary>
        public DateRuleModelGenerated() : base()
        {
            this.ValidationMessage = new StringValueNode();
            this.AddChildNode(this.ValidationMessage);

            this.Target = new DateTypeValueNode();
            this.AddChildNode(this.Target);

            this.Type = new DateSpecificRuleTypeValueNode();
            this.AddChildNode(this.Type);

            this.MinNumber = new DoubleValueNode();
            this.AddChildNode(this.MinNumber);

            this.MaxNumber = new DoubleValueNode();
            this.AddChildNode(this.MaxNumber);

            this.CurrencyCode = new StringValueNode();
            this.AddChildNode(this.CurrencyCode);

            this.RequestUniqueName = new StringValueNode();
            this.AddChildNode(this.RequestUniqueName);

            this.OpeningEnvelopeIndex = new Int32ValueNode();
            this.AddChildNode(this.OpeningEnvelopeIndex);

            this.Condition = new DateRuleModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Condition);

            this.UseDefaultWorkingHours = new BooleanValueNode();
            this.AddChildNode(this.UseDefaultWorkingHours);

            this.SpecificWorkingHours = new DateRuleSpecificHoursModelValueNode();
            this.AddChildNode(this.SpecificWorkingHours);

            this.Validator = new DateRuleModelValidator();
        }

        /// <summary>
        /// Plain cloning keeps the source Id and does not mark the copy new.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Builds a new DateRuleModel, whose constructor supplies fresh child nodes. It then copies
        /// each value into them, so the copy shares no nodes with the source.
        /// </summary>
        public virtual DateRuleModel Clone(bool markAsNew)
        {
            DateRuleModel result = new DateRuleModel();

            result.ValidationMessage.Value = this.ValidationMessage.Value;
            result.Target.Value = this.Target.Value;
            result.Type.Value = this.Type.Value;
            result.MinNumber.Value = this.MinNumber.Value;
            result.MaxNumber.Value = this.MaxNumber.Value;
            result.CurrencyCode.Value = this.CurrencyCode.Value;
            result.RequestUniqueName.Value = this.RequestUniqueName.Value;
            result.OpeningEnvelopeIndex.Value = this.OpeningEnvelopeIndex.Value;
            // A copy is built only when the source has a condition collection with at least one
            // child. Otherwise the result keeps its default, empty Condition node.
            if (this.Condition.HasValue && this.Condition.Value.ChildNodesCount > 0)
            {
                result.Condition.Value = new NodeBase<DateRuleModelValueNode>();
                foreach (DateRuleModelValueNode item in this.Condition.Value)
                {
                    // Each condition is deep-cloned with the same markAsNew flag, so nested rules
                    // also get new ids when requested. For example, two source conditions give a
                    // new collection of two wrapped clones.
                    result.Condition.Value.AddChildNode(new DateRuleModelValueNode(item.Value.Clone(markAsNew)));
                }
            }

            result.UseDefaultWorkingHours.Value = this.UseDefaultWorkingHours.Value;
            // The hours model is cloned recursively when present, and a missing one stays null.
            result.SpecificWorkingHours.Value = this.SpecificWorkingHours.HasValue ? this.SpecificWorkingHours.Value.Clone(markAsNew) : null;

            // The Id value is copied first, so a plain clone keeps the source identity.
            result.Id.Value = this.Id.Value;

            // When markAsNew is set, the copy is flagged new and its Id is replaced with a freshly
            // generated one, overriding the copied Id.
            if (markAsNew == true)
            {
                result.MarkNew();
                result.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return result;
        }
    }
}
