/*
 * Generated bases for an attribute descriptor model made of eleven child value nodes: names, a
 * label, key names, a bridge flag with bridge names, a data type and an enum name. The model's
 * constructor creates each node, registers it as a child and then sets the concrete validator.
 * IsDirty combines the base flag with each node's own flag. Clone builds a new concrete model and
 * copies each node's Value and the Id across. It can instead mark the copy as new and give it a
 * newly generated Id. The validator, value-node and collection bases only bind the generic
 * framework types to this model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
    /* 
     *	Do not modify this class. All code added here will be erased when code generation is performed.
     */

    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Common.Extensions;

    [Serializable()]
    public abstract class BomAttributeDescriptorModelGenerated : MVCEntityModelBase
    {
        #region Declarations

        /// <summary>
        /// Each field is a value node rather than a raw value, so that it carries its own dirty
        /// state and can be registered as a child of the model.
        /// </summary>
        private StringValueNode _name;
        private StringValueNode _label;
        private StringValueNode _relatedBomName;
        private StringValueNode _keyName;
        private StringValueNode _relatedKeyName;
        private BooleanValueNode _hasBridge;
        private StringValueNode _bridgeKeyName;
        private StringValueNode _bridgeRelatedKeyName;
        private StringValueNode _bridgeBomName;
        private DataTypeValueNode _dataType;
        private StringValueNode _enumFullName;
        #endregion
        #region Properties

        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        public virtual StringValueNode Label
        {
            get { return _label; }
            protected set { _label = value; }
        }

        public virtual StringValueNode RelatedBomName
        {
            get { return _relatedBomName; }
            protected set { _relatedBomName = value; }
        }

        public virtual StringValueNode KeyName
        {
            get { return _keyName; }
            protected set { _keyName = value; }
        }

        public virtual StringValueNode RelatedKeyName
        {
            get { return _relatedKeyName; }
            protected set { _relatedKeyName = value; }
        }

        public virtual BooleanValueNode HasBridge
        {
            get { return _hasBridge; }
            protected set { _hasBridge = value; }
        }

        public virtual StringValueNode BridgeKeyName
        {
            get { return _bridgeKeyName; }
            protected set { _bridgeKeyName = value; }
        }

        public virtual StringValueNode BridgeRelatedKeyName
        {
            get { return _bridgeRelatedKeyName; }
            protected set { _bridgeRelatedKeyName = value; }
        }

        public virtual StringValueNode BridgeBomName
        {
            get { return _bridgeBomName; }
            protected set { _bridgeBomName = value; }
        }

        public virtual DataTypeValueNode DataType
        {
            get { return _dataType; }
            protected set { _dataType = value; }
        }

        public virtual StringValueNode EnumFullName
        {
            get { return _enumFullName; }
            protected set { _enumFullName = value; }
        }
        #endregion
        #region Constructor

        /// <summary>
        /// Runs when a concrete BomAttributeDescriptorModel is built. Each node is created and then
        /// passed to AddChildNode before the next one, so the properties are non-null once
        /// construction ends. The validator is set last.
        /// </summary>
        public BomAttributeDescriptorModelGenerated()
        {
            Name = new StringValueNode();
            this.AddChildNode(Name);

            Label = new StringValueNode();
            this.AddChildNode(Label);

            RelatedBomName = new StringValueNode();
            this.AddChildNode(RelatedBomName);

            KeyName = new StringValueNode();
            this.AddChildNode(KeyName);

            RelatedKeyName = new StringValueNode();
            this.AddChildNode(RelatedKeyName);

            HasBridge = new BooleanValueNode();
            this.AddChildNode(HasBridge);

            BridgeKeyName = new StringValueNode();
            this.AddChildNode(BridgeKeyName);

            BridgeRelatedKeyName = new StringValueNode();
            this.AddChildNode(BridgeRelatedKeyName);

            BridgeBomName = new StringValueNode();
            this.AddChildNode(BridgeBomName);

            DataType = new DataTypeValueNode();
            this.AddChildNode(DataType);

            EnumFullName = new StringValueNode();
            this.AddChildNode(EnumFullName);

            // Refers to the concrete validator subclass, so this generated base depends on
            // BomAttributeDescriptorModelValidator.
            this.Validator = new BomAttributeDescriptorModelValidator();
        }
        #endregion

        public override bool IsDirty
        {
            get
            {
                // Reads the backing fields directly, so a subclass that overrides one of the
                // virtual properties does not change this check. The model counts as dirty when
                // the base reports dirty or any single node does.
                return base.IsDirty ||
                    _name.IsDirty ||
                    _label.IsDirty ||
                    _relatedBomName.IsDirty ||
                    _keyName.IsDirty ||
                    _relatedKeyName.IsDirty ||
                    _hasBridge.IsDirty ||
                    _bridgeKeyName.IsDirty ||
                    _bridgeRelatedKeyName.IsDirty ||
                    _bridgeBomName.IsDirty ||
                    _dataType.IsDirty ||
                    _enumFullName.IsDirty ;
            }
        }
        /// <summary>
        /// Keeps the source Id, so this copy has the same identity as the original.
        /// </summary>
        public override System.Object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Copies values only. The result gets its own fresh nodes from its constructor, so edits
        /// to the clone do not reach the original's nodes, and the source's dirty flags are not
        /// carried over.
        /// </summary>
        public virtual BomAttributeDescriptorModel Clone(bool markAsNew)
        {
            BomAttributeDescriptorModel retVal = new BomAttributeDescriptorModel();
            retVal.Name.Value = this.Name.Value;
            retVal.Label.Value = this.Label.Value;
            retVal.RelatedBomName.Value = this.RelatedBomName.Value;
            retVal.KeyName.Value = this.KeyName.Value;
            retVal.RelatedKeyName.Value = this.RelatedKeyName.Value;
            retVal.HasBridge.Value = this.HasBridge.Value;
            retVal.BridgeKeyName.Value = this.BridgeKeyName.Value;
            retVal.BridgeRelatedKeyName.Value = this.BridgeRelatedKeyName.Value;
            retVal.BridgeBomName.Value = this.BridgeBomName.Value;
            retVal.DataType.Value = this.DataType.Value;
            retVal.EnumFullName.Value = this.EnumFullName.Value;
            // Copies the Id value, which is replaced below when markAsNew is true.
            retVal.Id.Value = this.Id.Value;
            // With markAsNew, the clone is marked new and its Id is replaced by
            // GenerateRandomId(), so the copy no longer shares the source's identity.
            if (markAsNew)
            {
                retVal.MarkNew();
                retVal.Id = GenerateRandomId();
            }
            return retVal;
        }
    }

    [Serializable()]
    public abstract class BomAttributeDescriptorModelValidatorGenerated : NodeValidator<BomAttributeDescriptorModel>
    {
        /// <summary>
        /// Accepts every descriptor, because nothing runs between setting retVal to true and
        /// returning it.
        /// </summary>
        protected override bool OnValidate(BomAttributeDescriptorModel node)
        {
            bool retVal = true;

            return retVal;
        }

    }

    [Serializable()]
    public abstract class BomAttributeDescriptorModelValueNodeGenerated : MVCEntityModelValueNodeBase<BomAttributeDescriptorModel>
    {
        public BomAttributeDescriptorModelValueNodeGenerated()
        {

        }

        public BomAttributeDescriptorModelValueNodeGenerated(BomAttributeDescriptorModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Binds NodeBase to the descriptor model and declares no members of its own.
    /// </summary>
    [Serializable()]
    public abstract class BomAttributeDescriptorModelCollectionGenerated : NodeBase<BomAttributeDescriptorModel>
    {

    }

    [Serializable()]
    public abstract class BomAttributeDescriptorModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<BomAttributeDescriptorModelValueNode, BomAttributeDescriptorModel>
    {
    }

}
