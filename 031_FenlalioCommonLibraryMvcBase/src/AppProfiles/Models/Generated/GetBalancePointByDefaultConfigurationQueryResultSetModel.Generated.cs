/*
 * Holds one row of a balance-point query result as a tree of typed value nodes. The generated
 * abstract model creates 18 child nodes, one per column, and registers each with its base through
 * AddChildNode. It reports itself dirty when its base or any of those nodes is dirty. Its
 * validator accepts every row. The ValueNode and Collection types wrap the model or hold lists of
 * it. Each Generated abstract class has an empty concrete subclass in the Models namespace, and
 * the generated code refers to those concrete names as generic arguments.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    #region GetBalancePointByDefaultConfigurationQueryResultSetModel

    /// <summary>
    /// The abstract base holds all state and behaviour for the model. The concrete class
    /// GetBalancePointByDefaultConfigurationQueryResultSetModel derives from it and adds nothing,
    /// so new members go here or in that subclass.
    /// </summary>
    [Serializable]
    public abstract class GetBalancePointByDefaultConfigurationQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Every property in this class follows the same pattern: a virtual getter and a protected
        /// setter over a private field. Outside code reads and changes values through the node it
        /// gets back and cannot swap the node itself. IsDirty reads the fields, not the properties,
        /// so any override must still store its node through the base setter.
        /// </summary>
        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            protected set { _companyCode = value; }
        }
        /// <summary>
        /// Must be non-null before IsDirty is read. The constructor sets it, and the same holds for
        /// every field below.
        /// </summary>
        private StringValueNode _companyCode;

        public virtual StringValueNode UserCode
        {
            get { return _userCode; }
            protected set { _userCode = value; }
        }
        private StringValueNode _userCode;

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

        public virtual Int32ValueNode NotChargedPoints
        {
            get { return _notChargedPoints; }
            protected set { _notChargedPoints = value; }
        }
        private Int32ValueNode _notChargedPoints;

        public virtual DateTimeValueNode FirstMovement
        {
            get { return _firstMovement; }
            protected set { _firstMovement = value; }
        }
        private DateTimeValueNode _firstMovement;

        public virtual DateTimeValueNode LastMovement
        {
            get { return _lastMovement; }
            protected set { _lastMovement = value; }
        }
        private DateTimeValueNode _lastMovement;

        /// <summary>
        /// BPIsVisible and IsVisible are separate nodes. Each one is created, registered and
        /// dirty-checked on its own.
        /// </summary>
        public virtual BooleanValueNode BPIsVisible
        {
            get { return _bPIsVisible; }
            protected set { _bPIsVisible = value; }
        }
        private BooleanValueNode _bPIsVisible;

        /// <summary>
        /// Id and CreditQueueId are the two Int64 nodes. The other number columns use
        /// Int32ValueNode.
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }
        private Int64ValueNode _id;

        public virtual Int32ValueNode Balance
        {
            get { return _balance; }
            protected set { _balance = value; }
        }
        private Int32ValueNode _balance;

        public virtual Int32ValueNode PreviousBalance
        {
            get { return _previousBalance; }
            protected set { _previousBalance = value; }
        }
        private Int32ValueNode _previousBalance;

        public virtual StringValueNode CreditQueueName
        {
            get { return _creditQueueName; }
            protected set { _creditQueueName = value; }
        }
        private StringValueNode _creditQueueName;

        public virtual Int64ValueNode CreditQueueId
        {
            get { return _creditQueueId; }
            protected set { _creditQueueId = value; }
        }
        private Int64ValueNode _creditQueueId;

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

        public virtual BooleanValueNode IsVisible
        {
            get { return _isVisible; }
            protected set { _isVisible = value; }
        }
        private BooleanValueNode _isVisible;

        public virtual Int32ValueNode VersionNumber
        {
            get { return _versionNumber; }
            protected set { _versionNumber = value; }
        }
        private Int32ValueNode _versionNumber;

        /// <summary>
        /// Combines the base flag with the 18 field nodes using short-circuit OR. If only _balance
        /// has changed, the check stops after reaching _balance and returns true; if nothing has
        /// changed, all 19 terms are read and the result is false. A property added to this class
        /// also needs a term here, or its edits will not count.
        /// </summary>
        public override bool IsDirty {
            get {
                return 
                    base.IsDirty ||
                    _companyCode.IsDirty ||
                    _userCode.IsDirty ||
                    _creditPoints.IsDirty ||
                    _debitPoints.IsDirty ||
                    _notChargedPoints.IsDirty ||
                    _firstMovement.IsDirty ||
                    _lastMovement.IsDirty ||
                    _bPIsVisible.IsDirty ||
                    _id.IsDirty ||
                    _balance.IsDirty ||
                    _previousBalance.IsDirty ||
                    _creditQueueName.IsDirty ||
                    _creditQueueId.IsDirty ||
                    _fallBackCreditQueueName.IsDirty ||
                    _canGoNegative.IsDirty ||
                    _unLimited.IsDirty ||
                    _isVisible.IsDirty ||
                    _versionNumber.IsDirty
               ;
            }
        }

        /// <summary>
        /// For each property, a fresh node is created and then passed at once to AddChildNode, in
        /// declaration order. The fields are never null after this, which IsDirty relies on. A new
        /// column needs all three steps: the node, the AddChildNode call and the IsDirty term.
        /// </summary>
        public GetBalancePointByDefaultConfigurationQueryResultSetModelGenerated() {
            CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
            UserCode = new StringValueNode();
            this.AddChildNode(UserCode);
            CreditPoints = new Int32ValueNode();
            this.AddChildNode(CreditPoints);
            DebitPoints = new Int32ValueNode();
            this.AddChildNode(DebitPoints);
            NotChargedPoints = new Int32ValueNode();
            this.AddChildNode(NotChargedPoints);
            FirstMovement = new DateTimeValueNode();
            this.AddChildNode(FirstMovement);
            LastMovement = new DateTimeValueNode();
            this.AddChildNode(LastMovement);
            BPIsVisible = new BooleanValueNode();
            this.AddChildNode(BPIsVisible);
            Id = new Int64ValueNode();
            this.AddChildNode(Id);
            Balance = new Int32ValueNode();
            this.AddChildNode(Balance);
            PreviousBalance = new Int32ValueNode();
            this.AddChildNode(PreviousBalance);
            CreditQueueName = new StringValueNode();
            this.AddChildNode(CreditQueueName);
            CreditQueueId = new Int64ValueNode();
            this.AddChildNode(CreditQueueId);
            FallBackCreditQueueName = new StringValueNode();
            this.AddChildNode(FallBackCreditQueueName);
            CanGoNegative = new BooleanValueNode();
            this.AddChildNode(CanGoNegative);
            UnLimited = new BooleanValueNode();
            this.AddChildNode(UnLimited);
            IsVisible = new BooleanValueNode();
            this.AddChildNode(IsVisible);
            VersionNumber = new Int32ValueNode();
            this.AddChildNode(VersionNumber);
            // The validator is set last and is the concrete subclass from the Models namespace.
            // Its OnValidate, shown below, returns true for every row.
            Validator = new GetBalancePointByDefaultConfigurationQueryResultSetModelValidator();
        }
    }
    #endregion

    #region GetBalancePointByDefaultConfigurationQueryResultSetModelValidator
    /// <summary>
    /// Closed over the concrete model type, so the node OnValidate receives already has all 18
    /// typed properties.
    /// </summary>
    [Serializable]
    public abstract class GetBalancePointByDefaultConfigurationQueryResultSetModelValidatorGenerated : NodeValidator<GetBalancePointByDefaultConfigurationQueryResultSetModel>
    {
        /// <summary>
        /// Returns true without reading the node, so every row passes. Per-field rules would be
        /// combined into result before it is returned.
        /// </summary>
        protected override bool OnValidate(GetBalancePointByDefaultConfigurationQueryResultSetModel node)
        {
            bool result = true;

            return result;
        }
    }
    #endregion

    #region GetBalancePointByDefaultConfigurationQueryResultSetModelValueNode
    /// <summary>
    /// Wraps a single model instance as a value node through MVCModelValueNodeBase.
    /// </summary>
    [Serializable]
    public abstract class GetBalancePointByDefaultConfigurationQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetBalancePointByDefaultConfigurationQueryResultSetModel>
    {
        public GetBalancePointByDefaultConfigurationQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Passes the given model straight to the base. The parameterless overload above leaves the
        /// choice of starting value to the base.
        /// </summary>
        public GetBalancePointByDefaultConfigurationQueryResultSetModelValueNodeGenerated(GetBalancePointByDefaultConfigurationQueryResultSetModel value)
            : base(value)
        {
        }
    }
    #endregion

    #region GetBalancePointByDefaultConfigurationQueryResultSetModelCollection

    /// <summary>
    /// A collection of models built on NodeBase with no extra members.
    /// </summary>
    [Serializable]
    public abstract class GetBalancePointByDefaultConfigurationQueryResultSetModelCollectionGenerated : NodeBase<GetBalancePointByDefaultConfigurationQueryResultSetModel>
    {
    }
    #endregion

    #region GetBalancePointByDefaultConfigurationQueryResultSetModelValueNodeCollection

    /// <summary>
    /// The two type arguments pair the value-node wrapper with the model it wraps.
    /// </summary>
    [Serializable]
    public abstract class GetBalancePointByDefaultConfigurationQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetBalancePointByDefaultConfigurationQueryResultSetModelValueNode, GetBalancePointByDefaultConfigurationQueryResultSetModel>
    {
    }

    #endregion
}

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    #region GetBalancePointByDefaultConfigurationQueryResultSetModel

    /// <summary>
    /// Adds nothing, so every property, the IsDirty check and the validator come from the generated
    /// base.
    /// </summary>
    [Serializable]
    public class GetBalancePointByDefaultConfigurationQueryResultSetModel : Generated.GetBalancePointByDefaultConfigurationQueryResultSetModelGenerated
    {
    }
    #endregion

    #region GetBalancePointByDefaultConfigurationQueryResultSetModelValueNode

    /// <summary>
    /// Both constructors only forward to the generated base and keep the same two ways to create
    /// the node.
    /// </summary>
    [Serializable]
    public class GetBalancePointByDefaultConfigurationQueryResultSetModelValueNode : Generated.GetBalancePointByDefaultConfigurationQueryResultSetModelValueNodeGenerated
    {
        #region Constructors
        public GetBalancePointByDefaultConfigurationQueryResultSetModelValueNode()
            : base()
        {
        }

        public GetBalancePointByDefaultConfigurationQueryResultSetModelValueNode(GetBalancePointByDefaultConfigurationQueryResultSetModel value)
            : base(value)
        {
        }
        #endregion
    }
    #endregion

    #region GetBalancePointByDefaultConfigurationQueryResultSetModelCollection

    /// <summary>
    /// The concrete collection type, with an empty body.
    /// </summary>
    [Serializable]
    public class GetBalancePointByDefaultConfigurationQueryResultSetModelCollection : Generated.GetBalancePointByDefaultConfigurationQueryResultSetModelCollectionGenerated
    {
    }
    #endregion

    #region GetBalancePointByDefaultConfigurationQueryResultSetModelValueNodeCollection

    /// <summary>
    /// The concrete list of wrapped value nodes, with an empty body.
    /// </summary>
    [Serializable]
    public class GetBalancePointByDefaultConfigurationQueryResultSetModelValueNodeCollectionValueNode : Generated.GetBalancePointByDefaultConfigurationQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
    #endregion

    #region GetBalancePointByDefaultConfigurationQueryResultSetModelValidator
    /// <summary>
    /// Adds no rules, so OnValidate from the generated base decides the result and returns true.
    /// </summary>
    [Serializable]
    public class GetBalancePointByDefaultConfigurationQueryResultSetModelValidator : Generated.GetBalancePointByDefaultConfigurationQueryResultSetModelValidatorGenerated
    {

    }
    #endregion
}
