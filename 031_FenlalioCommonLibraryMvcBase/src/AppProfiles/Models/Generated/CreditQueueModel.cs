using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    /// <summary>
    /// Model version of the <see cref="CreditQueueDataContract"/>.
    /// </summary>
    [Serializable]
    public abstract class CreditQueueModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _name;

        /// <summary>
        /// Gets/Sets the node that stores the <see cref="CreditQueueDataContract.Name"/>.
        /// </summary>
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

        private StringValueNode _queueSentenceCode;

        /// <summary>
        /// Gets/Sets the node that stores the <see cref="CreditQueueDataContract.QueueSentenceCode"/>.
        /// </summary>
        public virtual StringValueNode QueueSentenceCode
        {
            get
            {
                return _queueSentenceCode;
            }
            protected set
            {
                _queueSentenceCode = value;
            }
        }

        private CreditQueueStateValueNode _state;

        /// <summary>
        /// Gets/Sets the node that stores the <see cref="CreditQueueDataContract.State"/>.
        /// </summary>
        public virtual CreditQueueStateValueNode State
        {
            get
            {
                return _state;
            }
            protected set
            {
                _state = value;
            }
        }

        private CreditQueueTypeValueNode _type;

        /// <summary>
        /// Gets/Sets the node that stores the <see cref="CreditQueueDataContract.Type"/>.
        /// </summary>
        public virtual CreditQueueTypeValueNode Type
        {
            get
            {
                return _type;
            }
            protected set
            {
                _type = value;
            }
        }

        private Int32ValueNode _unitCost;

        /// <summary>
        /// Gets/Sets the node that stores the <see cref="CreditQueueDataContract.UnitCost"/>.
        /// </summary>
        public virtual Int32ValueNode UnitCost
        {
            get
            {
                return _unitCost;
            }
            protected set
            {
                _unitCost = value;
            }
        }

        /// <summary>
        /// Gets if this model has anything to save in the DB.
        /// </summary>	
        public override bool IsDirty
        {
            get
            {
                // A change in any one node, including the inherited Id, is enough to make the
                // whole model count as needing a save.
                return this.Id.IsDirty || _name.IsDirty || _queueSentenceCode.IsDirty || _state.IsDirty || _type.IsDirty || _unitCost.IsDirty;
            }
        }


        /// <summary>
        /// Instance constructor. It will initialize the tree structure and nodes.
        /// </summary>
        public CreditQueueModelGenerated()
        {
            // Each node is created and then attached as a child, so tree-wide operations such as
            // marking new reach all five fields.
            Name = new StringValueNode();
            this.AddChildNode(Name);

            QueueSentenceCode = new StringValueNode();
            this.AddChildNode(QueueSentenceCode);

            State = new CreditQueueStateValueNode();
            this.AddChildNode(State);

            Type = new CreditQueueTypeValueNode();
            this.AddChildNode(Type);

            UnitCost = new Int32ValueNode();
            this.AddChildNode(UnitCost);
            // The validator is set last, once every node it may inspect already exists.
            Validator = new CreditQueueModelValidator();
        }

        /// <summary>
        /// Will clone this instance without marking the nodes as new.
        /// </summary>
        /// <returns>The new model that was cloned.</returns>
        public override object Clone()
        {
            // A plain clone keeps the same Id and leaves the nodes unmarked, so it stands for the
            // same stored queue.
            return Clone(false);
        }


        /// <summary>
        /// Creates a new instance of an <see cref="CreditQueueModel"/>, and assigns all inner nodes as a clone of this instance nodes.
        /// This will always be a data duplication operation and will not copy references.
        /// </summary>
        /// <param name="markAsNew">True if the new models all nodes should be marked as new after the cloning operation.</param>
        /// <returns>The cloned instance, a new set of node instances.</returns>
        public virtual  CreditQueueModel Clone(bool markAsNew)
        {
            // The copy is always built as the concrete CreditQueueModel, so a subclass that adds
            // fields must override this method or those fields are lost.
            CreditQueueModel clonedModel = new CreditQueueModel();

            // Only node values are copied, never node instances, so changing the clone leaves this
            // model untouched.
            clonedModel.Name.Value = this.Name.Value;
            clonedModel.QueueSentenceCode.Value = this.QueueSentenceCode.Value;
            clonedModel.State.Value = this.State.Value;
            clonedModel.Type.Value = this.Type.Value;
            clonedModel.UnitCost.Value = this.UnitCost.Value;
            // The Id is copied first and only replaced afterwards when a new record is requested.
            clonedModel.Id.Value = this.Id.Value;

            if (markAsNew)
            {
                // Marking new comes before the Id is replaced, so the clone is treated as an
                // unsaved record under a fresh random Id rather than the source's.
                clonedModel.MarkNew();
                clonedModel.Id = GenerateRandomId();
            }

            return clonedModel;
        }
    }

    /// <summary>
    /// The generated rule set accepts every model; custom rules belong in the derived validator.
    /// </summary>
    [Serializable]
    public abstract class CreditQueueModelValidatorGenerated : NodeValidator<CreditQueueModel>
    {
        /// <summary>
        /// Override to implement the custom subclass node validation rules.
        /// </summary>
        /// <param name="node">The node to be validated.</param>
        /// <returns>Returns true if the node is valid.</returns>
        protected override bool OnValidate(CreditQueueModel node)
        {
            // With no generated rules, every model passes; any real checks have to come from an
            // override.
            bool isValid = true;
            return isValid;
        }
    }

    /// <summary>
    /// Represents a value node that wraps a <see cref="CreditQueueModel"/>.
    /// </summary>
    [Serializable]
    public abstract class CreditQueueModelValueNodeGenerated : MVCEntityModelValueNodeBase<CreditQueueModel>
    {
        /// <summary>
        /// Default constructor, will set the initial value to null.
        /// </summary>
        public CreditQueueModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Initializes the node the the given value.
        /// </summary>
        public CreditQueueModelValueNodeGenerated(CreditQueueModel value) : base(value) { }

    }

    /// <summary>
    /// Collection that will store <see cref="CreditQueueModel"/> instances.
    /// </summary>
    [Serializable]
    public abstract class CreditQueueModelCollectionGenerated : NodeBase<CreditQueueModel>
    {
    }

    /// <summary>
    /// Collection that will store <see cref="CreditQueueModelValueNode"/> instances.
    /// </summary>
    [Serializable]
    public abstract class CreditQueueModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CreditQueueModelValueNode, CreditQueueModel>
    {
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	/// <summary>
    /// Represents the Model for the <see cref="CreditQueueModel">CreditQueue</see>'s data.
    /// </summary>
	[Serializable]
    public class CreditQueueModel : CreditQueueModelGenerated
    {
        /// <summary>
        /// The parameterless constructor is what Clone uses, so it must keep building the full node
        /// tree through the base constructor.
        /// </summary>
        public CreditQueueModel() : base()
        {
        }
    }
    
    /// <summary>
    /// Represents a value wrapper for the <see cref="CreditQueueModel"/>.
    /// </summary>
	[Serializable]
	public class CreditQueueModelValueNode : CreditQueueModelValueNodeGenerated
    {
        public CreditQueueModelValueNode() { }
        public CreditQueueModelValueNode(CreditQueueModel value) : base(value) { }
    }
	
	/// <summary>
    /// Represents a collection of <see cref="CreditQueueModel"/> nodes.
    /// </summary>
	[Serializable]
    public class CreditQueueModelCollection : CreditQueueModelCollectionGenerated
    {
    }
    
    /// <summary>
    /// Represents a value wrapper for the <see cref="CreditQueueModel"/>.
    /// </summary>
	[Serializable]
	public class CreditQueueModelValueNodeCollectionValueNode : CreditQueueModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    /// <summary>
    /// Represents the validator for <see cref="CreditQueueModel"/>.
    /// </summary>
	[Serializable]
    public class CreditQueueModelValidator : CreditQueueModelValidatorGenerated
    {
    }
	
}
