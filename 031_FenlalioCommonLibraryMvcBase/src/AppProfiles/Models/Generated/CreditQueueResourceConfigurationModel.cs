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
    /// Model version of the <see cref="CreditQueueResourceConfigurationDataContract"/>.
    /// </summary>
    [Serializable]
    public abstract class CreditQueueResourceConfigurationModelGenerated : MVCEntityModelBase
    {
        private Int64ValueNode _creditQueueId;

        /// <summary>
        /// Gets/Sets the node that stores the <see cref="CreditQueueResourceConfigurationDataContract.CreditQueueId"/>.
        /// </summary>
        public virtual Int64ValueNode CreditQueueId
        {
            get
            {
                return _creditQueueId;
            }
            protected set
            {
                _creditQueueId = value;
            }
        }

        private Int32ValueNode _monthPeriod;

        /// <summary>
        /// Gets/Sets the node that stores the <see cref="CreditQueueResourceConfigurationDataContract.MonthPeriod"/>.
        /// </summary>
        public virtual Int32ValueNode MonthPeriod
        {
            get
            {
                return _monthPeriod;
            }
            protected set
            {
                _monthPeriod = value;
            }
        }

        private Int32ValueNode _creditsToAdd;

        /// <summary>
        /// Gets/Sets the node that stores the <see cref="CreditQueueResourceConfigurationDataContract.CreditsToAdd"/>.
        /// </summary>
        public virtual Int32ValueNode CreditsToAdd
        {
            get
            {
                return _creditsToAdd;
            }
            protected set
            {
                _creditsToAdd = value;
            }
        }

        private Int32ValueNode _preLoad;

        /// <summary>
        /// Gets/Sets the node that stores the <see cref="CreditQueueResourceConfigurationDataContract.PreLoad"/>.
        /// </summary>
        public virtual Int32ValueNode PreLoad
        {
            get
            {
                return _preLoad;
            }
            protected set
            {
                _preLoad = value;
            }
        }

        private Int32ValueNode _expirationPeriod;

        /// <summary>
        /// Gets/Sets the node that stores the <see cref="CreditQueueResourceConfigurationDataContract.ExpirationPeriod"/>.
        /// </summary>
        public virtual Int32ValueNode ExpirationPeriod
        {
            get
            {
                return _expirationPeriod;
            }
            protected set
            {
                _expirationPeriod = value;
            }
        }

        private StringValueNode _resourceName;

        /// <summary>
        /// Gets/Sets the node that stores the <see cref="CreditQueueResourceConfigurationDataContract.ResourceName"/>.
        /// </summary>
        public virtual StringValueNode ResourceName
        {
            get
            {
                return _resourceName;
            }
            protected set
            {
                _resourceName = value;
            }
        }

        private StringValueNode _fallBackCreditQueueName;

        /// <summary>
        /// Gets/Sets the node that stores the <see cref="CreditQueueResourceConfigurationDataContract.FallBackCreditQueueName"/>.
        /// </summary>
        public virtual StringValueNode FallBackCreditQueueName
        {
            get
            {
                return _fallBackCreditQueueName;
            }
            protected set
            {
                _fallBackCreditQueueName = value;
            }
        }

        private BooleanValueNode _unLimited;

        /// <summary>
        /// Gets/Sets the node that stores the <see cref="CreditQueueResourceConfigurationDataContract.UnLimited"/>.
        /// </summary>
        public virtual BooleanValueNode UnLimited
        {
            get
            {
                return _unLimited;
            }
            protected set
            {
                _unLimited = value;
            }
        }

        private BooleanValueNode _canGoNegative;

        /// <summary>
        /// Gets/Sets the node that stores the <see cref="CreditQueueResourceConfigurationDataContract.CanGoNegative"/>.
        /// </summary>
        public virtual BooleanValueNode CanGoNegative
        {
            get
            {
                return _canGoNegative;
            }
            protected set
            {
                _canGoNegative = value;
            }
        }

        private BooleanValueNode _isVisible;

        /// <summary>
        /// Gets/Sets the node that stores the <see cref="CreditQueueResourceConfigurationDataContract.IsVisible"/>.
        /// </summary>
        public virtual BooleanValueNode IsVisible
        {
            get
            {
                return _isVisible;
            }
            protected set
            {
                _isVisible = value;
            }
        }

        /// <summary>
        /// Gets if this model has anything to save in the DB.
        /// </summary>	
        public override bool IsDirty
        {
            get
            {
                // Any one of the ten field nodes or the Id being changed marks the whole
                // configuration as needing a save.
                return this.Id.IsDirty || _creditQueueId.IsDirty || _monthPeriod.IsDirty || _creditsToAdd.IsDirty || _preLoad.IsDirty || _expirationPeriod.IsDirty || _resourceName.IsDirty || _fallBackCreditQueueName.IsDirty || _unLimited.IsDirty || _canGoNegative.IsDirty || _isVisible.IsDirty;
            }
        }


        /// <summary>
        /// Instance constructor. It will initialize the tree structure and nodes.
        /// </summary>
        public CreditQueueResourceConfigurationModelGenerated()
        {
            // The queue link is a 64-bit node while the period, credit and preload counts are
            // 32-bit nodes, so their value ranges differ.
            CreditQueueId = new Int64ValueNode();
            this.AddChildNode(CreditQueueId);

            MonthPeriod = new Int32ValueNode();
            this.AddChildNode(MonthPeriod);

            CreditsToAdd = new Int32ValueNode();
            this.AddChildNode(CreditsToAdd);

            PreLoad = new Int32ValueNode();
            this.AddChildNode(PreLoad);

            ExpirationPeriod = new Int32ValueNode();
            this.AddChildNode(ExpirationPeriod);

            // The resource and fallback queue are stored by name, not by id, so renaming a queue
            // does not carry over to configurations that point to it.
            ResourceName = new StringValueNode();
            this.AddChildNode(ResourceName);

            FallBackCreditQueueName = new StringValueNode();
            this.AddChildNode(FallBackCreditQueueName);

            // The three flags are separate nodes, so each one is tracked and saved on its own.
            UnLimited = new BooleanValueNode();
            this.AddChildNode(UnLimited);

            CanGoNegative = new BooleanValueNode();
            this.AddChildNode(CanGoNegative);

            IsVisible = new BooleanValueNode();
            this.AddChildNode(IsVisible);
            // The validator is assigned after all ten nodes are attached, so it can read any of
            // them.
            Validator = new CreditQueueResourceConfigurationModelValidator();
        }

        /// <summary>
        /// Will clone this instance without marking the nodes as new.
        /// </summary>
        /// <returns>The new model that was cloned.</returns>
        public override object Clone()
        {
            // The clone keeps the source Id, so saving it changes the same stored configuration.
            return Clone(false);
        }


        /// <summary>
        /// Creates a new instance of an <see cref="CreditQueueResourceConfigurationModel"/>, and assigns all inner nodes as a clone of this instance nodes.
        /// This will always be a data duplication operation and will not copy references.
        /// </summary>
        /// <param name="markAsNew">True if the new models all nodes should be marked as new after the cloning operation.</param>
        /// <returns>The cloned instance, a new set of node instances.</returns>
        public virtual  CreditQueueResourceConfigurationModel Clone(bool markAsNew)
        {
            // The result is always the concrete configuration class; fields added in a subclass
            // are not copied unless this method is overridden.
            CreditQueueResourceConfigurationModel clonedModel = new CreditQueueResourceConfigurationModel();

            // The owning queue id is copied as well, so the clone stays tied to the same credit
            // queue even when it is marked as new.
            clonedModel.CreditQueueId.Value = this.CreditQueueId.Value;
            clonedModel.MonthPeriod.Value = this.MonthPeriod.Value;
            clonedModel.CreditsToAdd.Value = this.CreditsToAdd.Value;
            clonedModel.PreLoad.Value = this.PreLoad.Value;
            clonedModel.ExpirationPeriod.Value = this.ExpirationPeriod.Value;
            clonedModel.ResourceName.Value = this.ResourceName.Value;
            clonedModel.FallBackCreditQueueName.Value = this.FallBackCreditQueueName.Value;
            clonedModel.UnLimited.Value = this.UnLimited.Value;
            clonedModel.CanGoNegative.Value = this.CanGoNegative.Value;
            clonedModel.IsVisible.Value = this.IsVisible.Value;
            // The Id is copied and then replaced only when markAsNew is true.
            clonedModel.Id.Value = this.Id.Value;

            if (markAsNew)
            {
                // MarkNew runs before the new random Id is set, so the clone saves as a separate
                // record and does not overwrite the source.
                clonedModel.MarkNew();
                clonedModel.Id = GenerateRandomId();
            }

            return clonedModel;
        }
    }

    /// <summary>
    /// The generated rule set passes every configuration; checks on periods, credits or fallback
    /// names have to go in the derived validator.
    /// </summary>
    [Serializable]
    public abstract class CreditQueueResourceConfigurationModelValidatorGenerated : NodeValidator<CreditQueueResourceConfigurationModel>
    {
        /// <summary>
        /// Override to implement the custom subclass node validation rules.
        /// </summary>
        /// <param name="node">The node to be validated.</param>
        /// <returns>Returns true if the node is valid.</returns>
        protected override bool OnValidate(CreditQueueResourceConfigurationModel node)
        {
            // Because this always returns true, no range check is made here on the counts or
            // periods.
            bool isValid = true;
            return isValid;
        }
    }

    /// <summary>
    /// Represents a value node that wraps a <see cref="CreditQueueResourceConfigurationModel"/>.
    /// </summary>
    [Serializable]
    public abstract class CreditQueueResourceConfigurationModelValueNodeGenerated : MVCEntityModelValueNodeBase<CreditQueueResourceConfigurationModel>
    {
        /// <summary>
        /// Default constructor, will set the initial value to null.
        /// </summary>
        public CreditQueueResourceConfigurationModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Initializes the node the the given value.
        /// </summary>
        public CreditQueueResourceConfigurationModelValueNodeGenerated(CreditQueueResourceConfigurationModel value) : base(value) { }

    }

    /// <summary>
    /// Collection that will store <see cref="CreditQueueResourceConfigurationModel"/> instances.
    /// </summary>
    [Serializable]
    public abstract class CreditQueueResourceConfigurationModelCollectionGenerated : NodeBase<CreditQueueResourceConfigurationModel>
    {
    }

    /// <summary>
    /// Collection that will store <see cref="CreditQueueResourceConfigurationModelValueNode"/> instances.
    /// </summary>
    [Serializable]
    public abstract class CreditQueueResourceConfigurationModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CreditQueueResourceConfigurationModelValueNode, CreditQueueResourceConfigurationModel>
    {
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	/// <summary>
    /// Represents the Model for the <see cref="CreditQueueResourceConfigurationModel">CreditQueueResourceConfiguration</see>'s data.
    /// </summary>
	[Serializable]
    public class CreditQueueResourceConfigurationModel : CreditQueueResourceConfigurationModelGenerated
    {
        /// <summary>
        /// Clone depends on this constructor building every node through the base class.
        /// </summary>
        public CreditQueueResourceConfigurationModel() : base()
        {
        }
    }
    
    /// <summary>
    /// Represents a value wrapper for the <see cref="CreditQueueResourceConfigurationModel"/>.
    /// </summary>
	[Serializable]
	public class CreditQueueResourceConfigurationModelValueNode : CreditQueueResourceConfigurationModelValueNodeGenerated
    {
        public CreditQueueResourceConfigurationModelValueNode() { }
        public CreditQueueResourceConfigurationModelValueNode(CreditQueueResourceConfigurationModel value) : base(value) { }
    }
	
	/// <summary>
    /// Represents a collection of <see cref="CreditQueueResourceConfigurationModel"/> nodes.
    /// </summary>
	[Serializable]
    public class CreditQueueResourceConfigurationModelCollection : CreditQueueResourceConfigurationModelCollectionGenerated
    {
    }
    
    /// <summary>
    /// Represents a value wrapper for the <see cref="CreditQueueResourceConfigurationModel"/>.
    /// </summary>
	[Serializable]
	public class CreditQueueResourceConfigurationModelValueNodeCollectionValueNode : CreditQueueResourceConfigurationModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    /// <summary>
    /// Represents the validator for <see cref="CreditQueueResourceConfigurationModel"/>.
    /// </summary>
	[Serializable]
    public class CreditQueueResourceConfigurationModelValidator : CreditQueueResourceConfigurationModelValidatorGenerated
    {
    }
	
}
