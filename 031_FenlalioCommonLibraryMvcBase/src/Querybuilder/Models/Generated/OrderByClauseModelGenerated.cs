/*
 * Holds one order-by entry as three value nodes: an alias, a direction and a custom query order-by
 * id, each registered as a child of the entity model. IsDirty combines the base flag with each
 * node's own flag, and Clone copies the node values into a fresh OrderByClauseModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
    [Serializable]
    public abstract class OrderByClauseModelGenerated: MVCEntityModelBase
    {
        #region Members

        private StringValueNode _alias;
        private OrderByDirectionValueNode _direction;
        private Int64ValueNode _customQueryOrderById;

        #endregion

        #region Node Props

        public virtual StringValueNode Alias
        {
            get { return _alias; }
            protected set { _alias = value; }
        }

        public virtual OrderByDirectionValueNode Direction
        {
            get { return _direction; }
            protected set { _direction = value; }
        }

        public virtual Int64ValueNode CustomQueryOrderById
        {
            get { return _customQueryOrderById; }
            protected set { _customQueryOrderById = value; }
        }

        #endregion

        #region IsDirty

        public override bool IsDirty
        {
            // True if the base model or any of the three value nodes reports a change; this relies
            // on the constructor having set all three nodes.
            get { return base.IsDirty || _alias.IsDirty || _direction.IsDirty || _customQueryOrderById.IsDirty; }
        }

        #endregion

        public OrderByClauseModelGenerated()
        {
            
            //Node construction
            this.Alias = new StringValueNode();
            this.AddChildNode(this.Alias);
            this.Direction = new OrderByDirectionValueNode();
            this.AddChildNode(this.Direction);
            this.CustomQueryOrderById = new Int64ValueNode();
            this.AddChildNode(this.CustomQueryOrderById);
            
            Validator  = new OrderByClauseModelValidator();
        }

        #region Clone

        public override object Clone()
        {
            return Clone(false);
        }

        public virtual OrderByClauseModel Clone(Boolean markAsNew)
        {
            // The new instance builds its own nodes in its constructor, and only their Values are
            // copied, so the two models share no node objects.
            OrderByClauseModel targetInstance = new OrderByClauseModel();
            targetInstance.Alias.Value = this.Alias.Value;
            targetInstance.Direction.Value = this.Direction.Value;
            targetInstance.Id.Value = this.Id.Value;
            targetInstance.CustomQueryOrderById.Value = this.CustomQueryOrderById.Value;

            // With markAsNew the copy is marked new and its Id is replaced by GenerateRandomId,
            // overwriting the Id value copied above; otherwise Id stays equal to the source's.
            if (markAsNew)
            {
                targetInstance.MarkNew();
                targetInstance.Id = GenerateRandomId();
            }

            return targetInstance;
        }
        #endregion
    }
}
