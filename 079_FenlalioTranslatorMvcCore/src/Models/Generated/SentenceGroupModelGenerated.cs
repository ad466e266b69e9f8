/*
 * Defines the abstract base for a single sentence group entity model: four value-node children
 * (Code, Description, GroupType, CreatedFromImport) on top of the entity base. It adds a dirty
 * check over those children and a Clone that copies their values into a new SentenceGroupModel.
 * The constructor creates and attaches each child before setting the validator. Clone relies on
 * this, because it writes into the children that the new instance's constructor made. Abstract
 * bases follow for the validator, which accepts every node, and for the value node and
 * collections, which only forward their constructors.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated 
{
    /// <summary>
    /// Model base type for SentenceGroup entity
    /// </summary>
    [Serializable]
    public abstract class SentenceGroupModelGenerated : MVCEntityModelBase
    {
        #region | Public Properties |

        /// <summary>
        /// Code and Description are string nodes. Their values are copied one by one in Clone, so a
        /// new property needs a line there as well as in the constructor and IsDirty.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        /// <summary>
        /// Gets or sets SentenceGroupModel Code value
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
        /// <summary>
        /// Gets or sets SentenceGroupModel Description value
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }

        /// <summary>
        /// GroupType uses the translator's own SentenceGroupTypeValueNode rather than a common
        /// value node.
        /// </summary>
        private Fenlalio.Translator.Mvc.Core.Models.SentenceGroupTypeValueNode _groupType;
        /// <summary>
        /// Gets or sets SentenceGroupModel GroupType value
        /// </summary>        
        public virtual Fenlalio.Translator.Mvc.Core.Models.SentenceGroupTypeValueNode GroupType
        {
            get { return _groupType; }
            protected set { _groupType = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _createdFromImport;
        /// <summary>
        /// Gets or sets SentenceGroupModel CreatedFromImport value
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CreatedFromImport
        {
            get { return _createdFromImport; }
            protected set { _createdFromImport = value; }
        }
        #endregion

        #region | Constructor |
        /// <summary>
        /// Default constructor
        /// </summary>
        public SentenceGroupModelGenerated() : base()
        {
            // Children are created here, so a clone built with the parameterless constructor
            // already has nodes whose Value can be assigned.
            Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Code);
            Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Description);
            GroupType = new Fenlalio.Translator.Mvc.Core.Models.SentenceGroupTypeValueNode();
            this.AddChildNode(GroupType);
            CreatedFromImport = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(CreatedFromImport);
            Validator = new SentenceGroupModelValidator();
        }

        #endregion

        #region | IsDirty |
        /// <summary>
        /// Dirty indicator for this model
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // True if the entity base or any of the four children reports a change; the first
                // dirty source ends the evaluation.
                return
                    // Base value
                    base.IsDirty || _code.IsDirty || _description.IsDirty || _groupType.IsDirty || _createdFromImport.IsDirty;
            }
        }
        #endregion

        #region | Clone |
        /// <summary>
        /// Clone a SentenceGroupModel instance
        /// </summary>
        public override object Clone()
        {
            // The object-level clone keeps the same Id and does not call MarkNew, because it
            // passes markAsNew as false.
            return Clone(false);
        }

        /// <summary>
        /// Clone a SentenceGroupModel instance
        /// </summary>
        /// <param name="markAsNew">Mark the cloned instance as a new instance</param>
        public virtual SentenceGroupModel Clone(bool markAsNew)
        {
            // Builds a fresh model and copies each child's Value, not the child nodes themselves,
            // so the clone has its own nodes.
            SentenceGroupModel cloned = new SentenceGroupModel();
            cloned.Code.Value = this.Code.Value;
            cloned.Description.Value = this.Description.Value;
            cloned.GroupType.Value = this.GroupType.Value;
            cloned.CreatedFromImport.Value = this.CreatedFromImport.Value;   
            // The Id value is copied so that a default clone refers to the same entity as the
            // original.
            cloned.Id.Value = this.Id.Value;            
            // With markAsNew, the clone is marked new and its Id node is replaced by the one from
            // GenerateRandomId, so the Id value copied above is discarded. For example, cloning
            // entity 42 with true yields a new-marked model whose Id comes from GenerateRandomId
            // instead of 42.
            if (markAsNew) 
            {                
                cloned.MarkNew();
                cloned.Id = MVCEntityModelBase.GenerateRandomId(); // Change ID after cloning
            }
            return cloned;
        }

        #endregion
    }

    /// <summary>
    /// Validator object for SentenceGroupModel
    /// </summary>
    [Serializable]
    public abstract class SentenceGroupModelValidatorGenerated : NodeValidator<SentenceGroupModel>
    {
        /// <summary>
        /// Validates SentenceGroupModel
        /// </summary>
        protected override bool OnValidate(SentenceGroupModel node)
        {
            // No rule is checked, so OnValidate returns true for any SentenceGroupModel.
            bool valid = true;
            return valid;
        }
    }
    
    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public abstract class SentenceGroupModelValueNodeGenerated : MVCEntityModelValueNodeBase<SentenceGroupModel>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public SentenceGroupModelValueNodeGenerated() : base() {}

        /// <summary>
        /// Constructor with underlying value
        /// </summary>
        public SentenceGroupModelValueNodeGenerated(SentenceGroupModel value) : base(value) {}
    }

    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public abstract class SentenceGroupModelCollectionGenerated : NodeBase<SentenceGroupModel>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        protected SentenceGroupModelCollectionGenerated() : base() {}
    }
    
    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public abstract class SentenceGroupModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<SentenceGroupModelValueNode, SentenceGroupModel>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        protected SentenceGroupModelValueNodeCollectionValueNodeGenerated() : base() { }
    }

}
