using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    /// <summary>
    /// Result row for the balance-points listing; every column is a value node so each tracks its
    /// own dirty state independently.
    /// </summary>
    [Serializable]
    /// <summary>
	/// Auto-generated MVCModel that represents the resultset model  defined in the BALANCE_POINT_BY_COMPANY_CODE_AND_NAME_LISTING annotation.
	/// </summary>
	public abstract class GetBalancePointByCompanyCodeAndNameQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Gets the <see cref="CompanyCode"/> property. <remarks> The underlying property is stored at field _companyCode.</remarks>
        /// </summary>
        public virtual StringValueNode CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            protected set
            {
                this._companyCode = value; 
            }
        }
                 
		private StringValueNode _companyCode;
		/// <summary>
        /// Gets the <see cref="UserCode"/> property. <remarks> The underlying property is stored at field _userCode.</remarks>
        /// </summary>
        public virtual StringValueNode UserCode
        {
            get
            {
                return this._userCode;
            }
            protected set
            {
                this._userCode = value; 
            }
        }
                 
		private StringValueNode _userCode;
		/// <summary>
        /// Gets the <see cref="CreditPoints"/> property. <remarks> The underlying property is stored at field _creditPoints.</remarks>
        /// </summary>
        public virtual Int32ValueNode CreditPoints
        {
            get
            {
                return this._creditPoints;
            }
            protected set
            {
                this._creditPoints = value; 
            }
        }
                 
		/// <summary>
		/// Credit, debit and not-charged points are Int32 nodes; nothing in this class keeps them
		/// consistent with Balance, so any arithmetic between them happens outside.
		/// </summary>
		private Int32ValueNode _creditPoints;
		/// <summary>
        /// Gets the <see cref="DebitPoints"/> property. <remarks> The underlying property is stored at field _debitPoints.</remarks>
        /// </summary>
        public virtual Int32ValueNode DebitPoints
        {
            get
            {
                return this._debitPoints;
            }
            protected set
            {
                this._debitPoints = value; 
            }
        }
                 
		private Int32ValueNode _debitPoints;
		/// <summary>
        /// Gets the <see cref="NotChargedPoints"/> property. <remarks> The underlying property is stored at field _notChargedPoints.</remarks>
        /// </summary>
        public virtual Int32ValueNode NotChargedPoints
        {
            get
            {
                return this._notChargedPoints;
            }
            protected set
            {
                this._notChargedPoints = value; 
            }
        }
                 
		private Int32ValueNode _notChargedPoints;
		/// <summary>
        /// Gets the <see cref="FirstMovement"/> property. <remarks> The underlying property is stored at field _firstMovement.</remarks>
        /// </summary>
        public virtual DateTimeValueNode FirstMovement
        {
            get
            {
                return this._firstMovement;
            }
            protected set
            {
                this._firstMovement = value; 
            }
        }
                 
		private DateTimeValueNode _firstMovement;
		/// <summary>
        /// Gets the <see cref="LastMovement"/> property. <remarks> The underlying property is stored at field _lastMovement.</remarks>
        /// </summary>
        public virtual DateTimeValueNode LastMovement
        {
            get
            {
                return this._lastMovement;
            }
            protected set
            {
                this._lastMovement = value; 
            }
        }
                 
		private DateTimeValueNode _lastMovement;
		/// <summary>
        /// Gets the <see cref="BPIsVisible"/> property. <remarks> The underlying property is stored at field _bPIsVisible.</remarks>
        /// </summary>
        public virtual BooleanValueNode BPIsVisible
        {
            get
            {
                return this._bPIsVisible;
            }
            protected set
            {
                this._bPIsVisible = value; 
            }
        }
                 
		/// <summary>
		/// BPIsVisible and IsVisible are two separate flags; neither is derived from the other
		/// here.
		/// </summary>
		private BooleanValueNode _bPIsVisible;
		/// <summary>
        /// Gets the <see cref="Id"/> property. <remarks> The underlying property is stored at field _id.</remarks>
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get
            {
                return this._id;
            }
            protected set
            {
                this._id = value; 
            }
        }
                 
		private Int64ValueNode _id;
		/// <summary>
        /// Gets the <see cref="Balance"/> property. <remarks> The underlying property is stored at field _balance.</remarks>
        /// </summary>
        public virtual Int32ValueNode Balance
        {
            get
            {
                return this._balance;
            }
            protected set
            {
                this._balance = value; 
            }
        }
                 
		/// <summary>
		/// Balance and PreviousBalance are stored as given by the query, not computed from the
		/// point columns.
		/// </summary>
		private Int32ValueNode _balance;
		/// <summary>
        /// Gets the <see cref="PreviousBalance"/> property. <remarks> The underlying property is stored at field _previousBalance.</remarks>
        /// </summary>
        public virtual Int32ValueNode PreviousBalance
        {
            get
            {
                return this._previousBalance;
            }
            protected set
            {
                this._previousBalance = value; 
            }
        }
                 
		private Int32ValueNode _previousBalance;
		/// <summary>
        /// Gets the <see cref="CreditQueueName"/> property. <remarks> The underlying property is stored at field _creditQueueName.</remarks>
        /// </summary>
        public virtual StringValueNode CreditQueueName
        {
            get
            {
                return this._creditQueueName;
            }
            protected set
            {
                this._creditQueueName = value; 
            }
        }
                 
		private StringValueNode _creditQueueName;
		/// <summary>
        /// Gets the <see cref="CreditQueueId"/> property. <remarks> The underlying property is stored at field _creditQueueId.</remarks>
        /// </summary>
        public virtual Int64ValueNode CreditQueueId
        {
            get
            {
                return this._creditQueueId;
            }
            protected set
            {
                this._creditQueueId = value; 
            }
        }
                 
		/// <summary>
		/// CreditQueueId is Int64 like Id, while the point and balance columns are Int32.
		/// </summary>
		private Int64ValueNode _creditQueueId;
		/// <summary>
        /// Gets the <see cref="FallBackCreditQueueName"/> property. <remarks> The underlying property is stored at field _fallBackCreditQueueName.</remarks>
        /// </summary>
        public virtual StringValueNode FallBackCreditQueueName
        {
            get
            {
                return this._fallBackCreditQueueName;
            }
            protected set
            {
                this._fallBackCreditQueueName = value; 
            }
        }
                 
		private StringValueNode _fallBackCreditQueueName;
		/// <summary>
        /// Gets the <see cref="CanGoNegative"/> property. <remarks> The underlying property is stored at field _canGoNegative.</remarks>
        /// </summary>
        public virtual BooleanValueNode CanGoNegative
        {
            get
            {
                return this._canGoNegative;
            }
            protected set
            {
                this._canGoNegative = value; 
            }
        }
                 
		private BooleanValueNode _canGoNegative;
		/// <summary>
        /// Gets the <see cref="UnLimited"/> property. <remarks> The underlying property is stored at field _unLimited.</remarks>
        /// </summary>
        public virtual BooleanValueNode UnLimited
        {
            get
            {
                return this._unLimited;
            }
            protected set
            {
                this._unLimited = value; 
            }
        }
                 
		private BooleanValueNode _unLimited;
		/// <summary>
        /// Gets the <see cref="IsVisible"/> property. <remarks> The underlying property is stored at field _isVisible.</remarks>
        /// </summary>
        public virtual BooleanValueNode IsVisible
        {
            get
            {
                return this._isVisible;
            }
            protected set
            {
                this._isVisible = value; 
            }
        }
                 
		private BooleanValueNode _isVisible;
		/// <summary>
        /// Gets the <see cref="VersionNumber"/> property. <remarks> The underlying property is stored at field _versionNumber.</remarks>
        /// </summary>
        public virtual Int32ValueNode VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            protected set
            {
                this._versionNumber = value; 
            }
        }
                 
		/// <summary>
		/// VersionNumber is carried like any other column; this class does not compare or increment
		/// it.
		/// </summary>
		private Int32ValueNode _versionNumber;
		
		public override bool IsDirty
		{
			get
			{
			    // The model counts as dirty if the base or any one of the eighteen child nodes is
			    // dirty; a column added to the constructor but left out of this chain will not
			    // mark the row dirty when edited.
			    return base.IsDirty || _companyCode.IsDirty || _userCode.IsDirty || _creditPoints.IsDirty || _debitPoints.IsDirty || _notChargedPoints.IsDirty || _firstMovement.IsDirty || _lastMovement.IsDirty || _bPIsVisible.IsDirty || _id.IsDirty || _balance.IsDirty || _previousBalance.IsDirty || _creditQueueName.IsDirty || _creditQueueId.IsDirty || _fallBackCreditQueueName.IsDirty || _canGoNegative.IsDirty || _unLimited.IsDirty || _isVisible.IsDirty || _versionNumber.IsDirty;
			}
		}

        /// <summary>
		/// Initializes a new instance of the <see cref="GetBalancePointByCompanyCodeAndNameQueryResultSetModelGenerated"/> class.
		/// </summary>
	    public GetBalancePointByCompanyCodeAndNameQueryResultSetModelGenerated()
            : base()
	    {

			// Children are registered in column order; each node must be assigned before
			// AddChildNode so the property and the registered child are the same instance that
			// IsDirty reads.
			CompanyCode = new StringValueNode();
			AddChildNode(CompanyCode);
										
			UserCode = new StringValueNode();
			AddChildNode(UserCode);
										
			CreditPoints = new Int32ValueNode();
			AddChildNode(CreditPoints);
										
			DebitPoints = new Int32ValueNode();
			AddChildNode(DebitPoints);
										
			NotChargedPoints = new Int32ValueNode();
			AddChildNode(NotChargedPoints);
										
			FirstMovement = new DateTimeValueNode();
			AddChildNode(FirstMovement);
										
			LastMovement = new DateTimeValueNode();
			AddChildNode(LastMovement);
										
			BPIsVisible = new BooleanValueNode();
			AddChildNode(BPIsVisible);
										
			Id = new Int64ValueNode();
			AddChildNode(Id);
										
			Balance = new Int32ValueNode();
			AddChildNode(Balance);
										
			PreviousBalance = new Int32ValueNode();
			AddChildNode(PreviousBalance);
										
			CreditQueueName = new StringValueNode();
			AddChildNode(CreditQueueName);
										
			CreditQueueId = new Int64ValueNode();
			AddChildNode(CreditQueueId);
										
			FallBackCreditQueueName = new StringValueNode();
			AddChildNode(FallBackCreditQueueName);
										
			CanGoNegative = new BooleanValueNode();
			AddChildNode(CanGoNegative);
										
			UnLimited = new BooleanValueNode();
			AddChildNode(UnLimited);
										
			IsVisible = new BooleanValueNode();
			AddChildNode(IsVisible);
										
			VersionNumber = new Int32ValueNode();
			AddChildNode(VersionNumber);
						
			// Validator is set last, after all children exist, so it sees a fully built node tree.
			this.Validator = new GetBalancePointByCompanyCodeAndNameQueryResultSetModelValidator();
		}
	}
}
