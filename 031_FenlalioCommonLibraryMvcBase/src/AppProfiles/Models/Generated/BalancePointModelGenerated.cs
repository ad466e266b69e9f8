/*
 * Defines the balance point entity as a tree of typed value nodes, one per field, each registered
 * as a child of the model. The constructor creates every field node and the validator, so the
 * fields are never null after construction. IsDirty ORs the model's own state with each field's.
 * Clone copies values field by field into a new BalancePointModel and can mark the copy as new
 * with a fresh Id. Adding a field means touching the property, the constructor, IsDirty and Clone
 * together.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	[Serializable]
	public abstract class BalancePointModelGenerated: MVCEntityModelBase
	{
		/// <summary>
		/// Every property follows this pattern. The setter is protected and only stores the field;
		/// it does not call AddChildNode. IsDirty reads the backing fields rather than these
		/// virtual getters, so an override that returns another node is not seen by IsDirty.
		/// </summary>
		public virtual BooleanValueNode UnLimited 
		{ 
			get { return _unLimited; } 
			protected set { _unLimited = value; } 
		}
		private BooleanValueNode _unLimited;
		public virtual StringValueNode CompanyCode 
		{ 
			get { return _companyCode; } 
			protected set { _companyCode = value; } 
		}
		private StringValueNode _companyCode;
		public virtual StringValueNode UserCode 
		{ 
			get { return _userCode; } 
			protected set { _userCode = value; } 
		}
		private StringValueNode _userCode;
		public virtual Int64ValueNode CreditQueueId 
		{ 
			get { return _creditQueueId; } 
			protected set { _creditQueueId = value; } 
		}
		private Int64ValueNode _creditQueueId;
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
		public virtual Int32ValueNode OriginalCreditPoints 
		{ 
			get { return _originalCreditPoints; } 
			protected set { _originalCreditPoints = value; } 
		}
		private Int32ValueNode _originalCreditPoints;
		public virtual Int32ValueNode OriginalDebitPoints 
		{ 
			get { return _originalDebitPoints; } 
			protected set { _originalDebitPoints = value; } 
		}
		private Int32ValueNode _originalDebitPoints;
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
		public virtual BooleanValueNode IsVisible 
		{ 
			get { return _isVisible; } 
			protected set { _isVisible = value; } 
		}
		private BooleanValueNode _isVisible;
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
 
		/// <summary>
		/// True if the base reports a change or any field node does. If only Balance is dirty, the
		/// whole model is dirty. Evaluation stops at the first true, and a field left out of this
		/// list would never make the model dirty.
		/// </summary>
		public override Boolean IsDirty { 
			get { 
				return
					base.IsDirty ||
 					this._unLimited.IsDirty || 
					this._companyCode.IsDirty || 
					this._userCode.IsDirty || 
					this._creditQueueId.IsDirty || 
					this._creditPoints.IsDirty || 
					this._debitPoints.IsDirty || 
					this._originalCreditPoints.IsDirty || 
					this._originalDebitPoints.IsDirty || 
					this._balance.IsDirty || 
					this._previousBalance.IsDirty || 
					this._notChargedPoints.IsDirty || 
					this._firstMovement.IsDirty || 
					this._lastMovement.IsDirty || 
					this._isVisible.IsDirty || 
					this._fallBackCreditQueueName.IsDirty || 
					this._canGoNegative.IsDirty ;
			} 
		}
		
		/// <summary>
		/// Each node is created and then added as a child, in declaration order, before the
		/// validator is set. A replacement node assigned later through a setter is not added as a
		/// child by that setter.
		/// </summary>
		public BalancePointModelGenerated():base()
		{
			UnLimited = new BooleanValueNode();
			AddChildNode(UnLimited);
			CompanyCode = new StringValueNode();
			AddChildNode(CompanyCode);
			UserCode = new StringValueNode();
			AddChildNode(UserCode);
			CreditQueueId = new Int64ValueNode();
			AddChildNode(CreditQueueId);
			CreditPoints = new Int32ValueNode();
			AddChildNode(CreditPoints);
			DebitPoints = new Int32ValueNode();
			AddChildNode(DebitPoints);
			OriginalCreditPoints = new Int32ValueNode();
			AddChildNode(OriginalCreditPoints);
			OriginalDebitPoints = new Int32ValueNode();
			AddChildNode(OriginalDebitPoints);
			Balance = new Int32ValueNode();
			AddChildNode(Balance);
			PreviousBalance = new Int32ValueNode();
			AddChildNode(PreviousBalance);
			NotChargedPoints = new Int32ValueNode();
			AddChildNode(NotChargedPoints);
			FirstMovement = new DateTimeValueNode();
			AddChildNode(FirstMovement);
			LastMovement = new DateTimeValueNode();
			AddChildNode(LastMovement);
			IsVisible = new BooleanValueNode();
			AddChildNode(IsVisible);
			FallBackCreditQueueName = new StringValueNode();
			AddChildNode(FallBackCreditQueueName);
			CanGoNegative = new BooleanValueNode();
			AddChildNode(CanGoNegative);


			// Attaches the concrete validator, whose inherited OnValidate accepts every model.
			Validator = new BalancePointModelValidator();
		}
		
		/// <summary>
		/// The parameterless clone passes false, so the copy keeps this model's Id and is not
		/// marked new.
		/// </summary>
		public override Object Clone()
		{
			return Clone(false);
		}
	
		/// <summary>
		/// Copies field values, not nodes, into a freshly constructed BalancePointModel. The clone
		/// therefore has its own child nodes and validator, and edits to it do not reach this
		/// model.
		/// </summary>
		public virtual BalancePointModel Clone(Boolean markAsNew)
		{
			var clone = new BalancePointModel();
			clone.UnLimited.Value = UnLimited.Value;
			clone.CompanyCode.Value = CompanyCode.Value;
			clone.UserCode.Value = UserCode.Value;
			clone.CreditQueueId.Value = CreditQueueId.Value;
			clone.CreditPoints.Value = CreditPoints.Value;
			clone.DebitPoints.Value = DebitPoints.Value;
			clone.OriginalCreditPoints.Value = OriginalCreditPoints.Value;
			clone.OriginalDebitPoints.Value = OriginalDebitPoints.Value;
			clone.Balance.Value = Balance.Value;
			clone.PreviousBalance.Value = PreviousBalance.Value;
			clone.NotChargedPoints.Value = NotChargedPoints.Value;
			clone.FirstMovement.Value = FirstMovement.Value;
			clone.LastMovement.Value = LastMovement.Value;
			clone.IsVisible.Value = IsVisible.Value;
			clone.FallBackCreditQueueName.Value = FallBackCreditQueueName.Value;
			clone.CanGoNegative.Value = CanGoNegative.Value;
			// The Id value is copied even when markAsNew is true; in that case it is replaced just
			// below.
			clone.Id.Value = Id.Value;
			if(markAsNew)
			{
				// Marking the clone new and then assigning GenerateRandomId discards the copied
				// Id, so the copy is not confused with the original.
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			return clone;
		}
	}
}
