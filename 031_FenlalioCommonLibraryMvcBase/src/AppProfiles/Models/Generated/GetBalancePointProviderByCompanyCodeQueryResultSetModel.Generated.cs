/*
 * Holds one row of a balance-point provider query result as five typed value nodes: two Int32
 * point counts, a fallback queue name, and the CanGoNegative and UnLimited flags. The constructor
 * creates each node, registers it through AddChildNode, and finally sets a validator that accepts
 * every row. IsDirty combines the base flag with the five nodes. The ValueNode and Collection
 * types wrap the model or hold lists of it, and each Generated abstract class has an empty
 * concrete subclass in the Models namespace.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    #region GetBalancePointProviderByCompanyCodeQueryResultSetModel

    /// <summary>
    /// All state lives in this abstract base. Its concrete subclass in the Models namespace is
    /// empty.
    /// </summary>
    [Serializable]
    public abstract class GetBalancePointProviderByCompanyCodeQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Every property in this class pairs a virtual getter with a protected setter over a
        /// private field. IsDirty reads the fields directly, so an override must still set the
        /// field through the base setter.
        /// </summary>
        public virtual Int32ValueNode CreditPoints
        {
            get { return _creditPoints; }
            protected set { _creditPoints = value; }
        }
        private Int32ValueNode _creditPoints;

        public virtual Int32ValueNode DebitPoints
        {
            get { return _debitPoints; }
            protected set { _debitPoints = value; }
        }
        private Int32ValueNode _debitPoints;

        public virtual StringValueNode FallBackCreditQueueName
        {
            get { return _fallBackCreditQueueName; }
            protected set { _fallBackCreditQueueName = value; }
        }
        private StringValueNode _fallBackCreditQueueName;

        public virtual BooleanValueNode CanGoNegative
        {
            get { return _canGoNegative; }
            protected set { _canGoNegative = value; }
        }
        private BooleanValueNode _canGoNegative;

        public virtual BooleanValueNode UnLimited
        {
            get { return _unLimited; }
            protected set { _unLimited = value; }
        }
        private BooleanValueNode _unLimited;

        /// <summary>
        /// Short-circuit OR over the base flag and the five field nodes. If only _unLimited has
        /// changed, all six terms are read and the last one makes the result true.
        /// </summary>
        public override bool IsDirty {
            get {
                return 
                    base.IsDirty ||
                    _creditPoints.IsDirty ||
                    _debitPoints.IsDirty ||
                    _fallBackCreditQueueName.IsDirty ||
                    _canGoNegative.IsDirty ||
                    _unLimited.IsDirty
               ;
            }
        }

        /// <summary>
        /// Creates and registers each node in declaration order so that no field is null when
        /// IsDirty runs. A new column needs a node, an AddChildNode call and an IsDirty term.
        /// </summary>
        public GetBalancePointProviderByCompanyCodeQueryResultSetModelGenerated() {
            CreditPoints = new Int32ValueNode();
            this.AddChildNode(CreditPoints);
            DebitPoints = new Int32ValueNode();
            this.AddChildNode(DebitPoints);
            FallBackCreditQueueName = new StringValueNode();
            this.AddChildNode(FallBackCreditQueueName);
            CanGoNegative = new BooleanValueNode();
            this.AddChildNode(CanGoNegative);
            UnLimited = new BooleanValueNode();
            this.AddChildNode(UnLimited);
            // Set after the nodes exist and typed as the concrete validator, which adds no rules
            // of its own.
            Validator = new GetBalancePointProviderByCompanyCodeQueryResultSetModelValidator();
        }
    }
    #endregion

    #region GetBalancePointProviderByCompanyCodeQueryResultSetModelValidator
    [Serializable]
    public abstract class GetBalancePointProviderByCompanyCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetBalancePointProviderByCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// Returns true without looking at the node, so validation always passes.
        /// </summary>
        protected override bool OnValidate(GetBalancePointProviderByCompanyCodeQueryResultSetModel node)
        {
            bool result = true;

            return result;
        }
    }
    #endregion

    #region GetBalancePointProviderByCompanyCodeQueryResultSetModelValueNode
    /// <summary>
    /// Wraps one model instance as a value node. One constructor passes the model to the base and
    /// the other takes no model.
    /// </summary>
    [Serializable]
    public abstract class GetBalancePointProviderByCompanyCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetBalancePointProviderByCompanyCodeQueryResultSetModel>
    {
        public GetBalancePointProviderByCompanyCodeQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        public GetBalancePointProviderByCompanyCodeQueryResultSetModelValueNodeGenerated(GetBalancePointProviderByCompanyCodeQueryResultSetModel value)
            : base(value)
        {
        }
    }
    #endregion

    #region GetBalancePointProviderByCompanyCodeQueryResultSetModelCollection

    /// <summary>
    /// A collection of models on NodeBase with no members of its own.
    /// </summary>
    [Serializable]
    public abstract class GetBalancePointProviderByCompanyCodeQueryResultSetModelCollectionGenerated : NodeBase<GetBalancePointProviderByCompanyCodeQueryResultSetModel>
    {
    }
    #endregion

    #region GetBalancePointProviderByCompanyCodeQueryResultSetModelValueNodeCollection

    /// <summary>
    /// Pairs the value-node wrapper type with the model type for a list of wrapped rows.
    /// </summary>
    [Serializable]
    public abstract class GetBalancePointProviderByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetBalancePointProviderByCompanyCodeQueryResultSetModelValueNode, GetBalancePointProviderByCompanyCodeQueryResultSetModel>
    {
    }

    #endregion
}

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    #region GetBalancePointProviderByCompanyCodeQueryResultSetModel

    /// <summary>
    /// Empty, so the properties, IsDirty and the validator all come from the generated base.
    /// </summary>
    [Serializable]
    public class GetBalancePointProviderByCompanyCodeQueryResultSetModel : Generated.GetBalancePointProviderByCompanyCodeQueryResultSetModelGenerated
    {
    }
    #endregion

    #region GetBalancePointProviderByCompanyCodeQueryResultSetModelValueNode

    /// <summary>
    /// The constructors only forward to the generated base.
    /// </summary>
    [Serializable]
    public class GetBalancePointProviderByCompanyCodeQueryResultSetModelValueNode : Generated.GetBalancePointProviderByCompanyCodeQueryResultSetModelValueNodeGenerated
    {
        #region Constructors
        public GetBalancePointProviderByCompanyCodeQueryResultSetModelValueNode()
            : base()
        {
        }

        public GetBalancePointProviderByCompanyCodeQueryResultSetModelValueNode(GetBalancePointProviderByCompanyCodeQueryResultSetModel value)
            : base(value)
        {
        }
        #endregion
    }
    #endregion

    #region GetBalancePointProviderByCompanyCodeQueryResultSetModelCollection

    [Serializable]
    public class GetBalancePointProviderByCompanyCodeQueryResultSetModelCollection : Generated.GetBalancePointProviderByCompanyCodeQueryResultSetModelCollectionGenerated
    {
    }
    #endregion

    #region GetBalancePointProviderByCompanyCodeQueryResultSetModelValueNodeCollection

    [Serializable]
    public class GetBalancePointProviderByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : Generated.GetBalancePointProviderByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
    #endregion

    #region GetBalancePointProviderByCompanyCodeQueryResultSetModelValidator
    [Serializable]
    public class GetBalancePointProviderByCompanyCodeQueryResultSetModelValidator : Generated.GetBalancePointProviderByCompanyCodeQueryResultSetModelValidatorGenerated
    {

    }
    #endregion
}
