/*
 * Builds the result-set model for a user's counters as one Int32 value node, NrCountersToUpdate.
 * The constructor creates the node, adds it as the model's child and then attaches a validator
 * whose check always succeeds. IsDirty reports the model as changed when the base or the counter
 * node is dirty. The remaining abstract classes serve as bases for the concrete value-node,
 * collection and validator types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class GetUserCountersToBeUpdatedQueryResultSetModelGenerated : MVCModelBase
    {

        /// <summary>
        /// Filled in the constructor. IsDirty dereferences it, so it must not be set to null
        /// afterward.
        /// </summary>
        private Int32ValueNode _nrCountersToUpdate;

        public virtual Int32ValueNode NrCountersToUpdate
        {
            get { return _nrCountersToUpdate; }
            protected set { _nrCountersToUpdate = value; }
        }

        /// <summary>
        /// For example, with a clean base and a counter node marked dirty after an edit, the second
        /// operand decides the result, which is true.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                  _nrCountersToUpdate.IsDirty;
            }
        }

        public GetUserCountersToBeUpdatedQueryResultSetModelGenerated()
        {
            NrCountersToUpdate = new Int32ValueNode();
            this.AddChildNode(NrCountersToUpdate);

            // Created after the child node is registered. The concrete validator does not change
            // the always-true OnValidate.
            this.Validator = new GetUserCountersToBeUpdatedQueryResultSetModelValidator();
        }

    }

    [Serializable]
    public abstract class GetUserCountersToBeUpdatedQueryResultSetModelValidatorGenerated : NodeValidator<GetUserCountersToBeUpdatedQueryResultSetModel>
    {
        /// <summary>
        /// No range or sign check is applied to the counter, so any value, negative ones included,
        /// passes.
        /// </summary>
        protected override bool OnValidate(GetUserCountersToBeUpdatedQueryResultSetModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }

    [Serializable]
    public abstract class GetUserCountersToBeUpdatedQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUserCountersToBeUpdatedQueryResultSetModel>
    {
        public GetUserCountersToBeUpdatedQueryResultSetModelValueNodeGenerated()
        {
        }
        public GetUserCountersToBeUpdatedQueryResultSetModelValueNodeGenerated(GetUserCountersToBeUpdatedQueryResultSetModel value) : base(value)
        {
        }
    }

    [Serializable]
    public abstract class GetUserCountersToBeUpdatedQueryResultSetModelCollectionGenerated : NodeBase<GetUserCountersToBeUpdatedQueryResultSetModel>
    {
    }

    [Serializable]
    public abstract class GetUserCountersToBeUpdatedQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUserCountersToBeUpdatedQueryResultSetModelValueNode, GetUserCountersToBeUpdatedQueryResultSetModel>
    {
    }
}
