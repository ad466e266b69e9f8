/*
 * Abstract bases behind the counter entity. The model has two child nodes, a string name and a
 * 64-bit value, both created and registered in the constructor alongside a validator. Dirty state
 * combines the base flag with both children. Cloning builds a fresh CounterModel and copies the
 * name, value and id. It can optionally mark the copy as new, which also gives it a new random id.
 * The other abstract classes fix the generic bases for the value node, collection and collection
 * value node types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [global::System.Serializable]
    public abstract class CounterModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _name;
        public virtual StringValueNode Name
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
        private Int64ValueNode _value;
        public virtual Int64ValueNode Value
        {
            get
            {
                return this._value;
            }
            protected set
            {
                this._value = value;
            }
        }
        public override bool IsDirty
        {
            get
            {
                // True if the base is dirty or either the name or the value node is dirty.
                return base.IsDirty || this._name.IsDirty || this._value.IsDirty;
            }
        }
        public CounterModelGenerated() : base()
        {
            // The nodes are created and registered one by one before the validator is set, so the
            // properties are ready as soon as construction ends.
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.Value = new Int64ValueNode();
            this.AddChildNode(this.Value);
            this.Validator = new CounterModelValidator();
        }
        /// <summary>
        /// The parameterless clone keeps the same id and does not mark the copy as new.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        public virtual CounterModel Clone(bool markAsNew)
        {
            // The new instance already has its own empty nodes from the constructor. The copy
            // therefore writes values into them, and the nodes themselves are not shared with the
            // source.
            CounterModel counterItem = new CounterModel();
            counterItem.Name.Value = this.Name.Value;
            counterItem.Value.Value = this.Value.Value;
            counterItem.Id.Value = this.Id.Value;
            // With markAsNew, the copied id is replaced by the whole node that GenerateRandomId
            // returns. The copy then no longer shares its id with the source, while the name and
            // value stay copied.
            if(markAsNew)
            {
                counterItem.MarkNew();
                counterItem.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return counterItem;
        }
    }

    [global::System.Serializable]
    public abstract class CounterModelValidatorGenerated : NodeValidator<CounterModel>
    {
        /// <summary>
        /// Has no rules: every CounterModel passes validation.
        /// </summary>
        protected override bool OnValidate(CounterModel node)
        {
            bool result = true;
            return result;
        }
    }


    [global::System.Serializable]
    public abstract class CounterModelValueNodeGenerated : MVCEntityModelValueNodeBase<CounterModel>
    {
        public CounterModelValueNodeGenerated() : base()
        {
        }

        public CounterModelValueNodeGenerated(CounterModel value) : base(value)
        {
        }
    }

    [global::System.Serializable]
    public abstract class CounterModelCollectionGenerated : NodeBase<CounterModel>
    {
    }

    [global::System.Serializable]
    public abstract class CounterModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CounterModelValueNode, CounterModel>
    {
    }
}
