/*
 * Represents one credit queue entry as an entity node made of twelve typed value nodes (seven
 * strings, two 32-bit integers, two date-times and one boolean) plus the Id property that comes
 * from the base class. The constructor builds and registers each field node with AddChildNode and
 * then attaches a CreditQueueEntryModelValidator. IsDirty ORs the base flag with each field's
 * flag. Clone copies field values into a fresh CreditQueueEntryModel; Clone(true) also marks the
 * copy new and gives it a generated Id, while Clone() keeps the source Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	#region CreditQueueEntryModelGenerated
	/// <summary>
	/// .
	/// </summary>
	[Serializable]
	public abstract class CreditQueueEntryModelGenerated : MVCEntityModelBase
	{
		#region Private Fields
		/// <summary>
		/// Backing fields for the twelve entry values; the constructor fills every one, and IsDirty
		/// and Clone dereference them without null checks.
		/// </summary>
		private StringValueNode _creditQueueName;
		private StringValueNode _actionName;
		private StringValueNode _userCode;
		private StringValueNode _companyCode;
		private StringValueNode _serviceCode;
		private StringValueNode _transactionName;
		private StringValueNode _transactionReference;
		private Int32ValueNode _period;
		private Int32ValueNode _pointsPerUse;
		private DateTimeValueNode _movement;
		private DateTimeValueNode _expirationDate;
		private BooleanValueNode _notCharged;
		#endregion // Private Fields

		#region Constructors
		/// <summary>
		/// Default constructor for class <see cref="CreditQueueEntryModelGenerated"/>.
		/// </summary>
		public CreditQueueEntryModelGenerated()
		{
			// Each field follows the same two steps, create the value node through the protected
			// setter and then register it as a child; a new field must also be added by hand to
			// IsDirty and Clone, or its edits will not be reported or copied.
			CreditQueueName = new StringValueNode();
			AddChildNode(CreditQueueName);

			ActionName = new StringValueNode();
			AddChildNode(ActionName);

			UserCode = new StringValueNode();
			AddChildNode(UserCode);

			CompanyCode = new StringValueNode();
			AddChildNode(CompanyCode);

			ServiceCode = new StringValueNode();
			AddChildNode(ServiceCode);

			TransactionName = new StringValueNode();
			AddChildNode(TransactionName);

			TransactionReference = new StringValueNode();
			AddChildNode(TransactionReference);

			Period = new Int32ValueNode();
			AddChildNode(Period);

			PointsPerUse = new Int32ValueNode();
			AddChildNode(PointsPerUse);

			Movement = new DateTimeValueNode();
			AddChildNode(Movement);

			ExpirationDate = new DateTimeValueNode();
			AddChildNode(ExpirationDate);

			NotCharged = new BooleanValueNode();
			AddChildNode(NotCharged);

			// The validator is attached only after all twelve child nodes are in place.
			Validator = new CreditQueueEntryModelValidator();
		}
		#endregion // Constructors

		#region Properties
		/// <summary>
		/// .
		/// </summary>
		public virtual StringValueNode CreditQueueName
		{
			get { return _creditQueueName; }
			protected set
			{
				_creditQueueName = value;
			}
		}
		/// <summary>
		/// .
		/// </summary>
		public virtual StringValueNode ActionName
		{
			get { return _actionName; }
			protected set
			{
				_actionName = value;
			}
		}
		/// <summary>
		/// .
		/// </summary>
		public virtual StringValueNode UserCode
		{
			get { return _userCode; }
			protected set
			{
				_userCode = value;
			}
		}
		/// <summary>
		/// .
		/// </summary>
		public virtual StringValueNode CompanyCode
		{
			get { return _companyCode; }
			protected set
			{
				_companyCode = value;
			}
		}
		/// <summary>
		/// .
		/// </summary>
		public virtual StringValueNode ServiceCode
		{
			get { return _serviceCode; }
			protected set
			{
				_serviceCode = value;
			}
		}
		/// <summary>
		/// .
		/// </summary>
		public virtual StringValueNode TransactionName
		{
			get { return _transactionName; }
			protected set
			{
				_transactionName = value;
			}
		}
		/// <summary>
		/// .
		/// </summary>
		public virtual StringValueNode TransactionReference
		{
			get { return _transactionReference; }
			protected set
			{
				_transactionReference = value;
			}
		}
		/// <summary>
		/// .
		/// </summary>
		public virtual Int32ValueNode Period
		{
			get { return _period; }
			protected set
			{
				_period = value;
			}
		}
		/// <summary>
		/// .
		/// </summary>
		public virtual Int32ValueNode PointsPerUse
		{
			get { return _pointsPerUse; }
			protected set
			{
				_pointsPerUse = value;
			}
		}
		/// <summary>
		/// .
		/// </summary>
		public virtual DateTimeValueNode Movement
		{
			get { return _movement; }
			protected set
			{
				_movement = value;
			}
		}
		/// <summary>
		/// .
		/// </summary>
		public virtual DateTimeValueNode ExpirationDate
		{
			get { return _expirationDate; }
			protected set
			{
				_expirationDate = value;
			}
		}
		/// <summary>
		/// .
		/// </summary>
		public virtual BooleanValueNode NotCharged
		{
			get { return _notCharged; }
			protected set
			{
				_notCharged = value;
			}
		}
		/// <see cref="INode.IsDirty"/>
		public override bool IsDirty
		{
			get
			{
				// Evaluates left to right and stops at the first true; an entry whose only edit is
				// to NotCharged still returns true after eleven false checks.
				return
					base.IsDirty
					|| _creditQueueName.IsDirty
					|| _actionName.IsDirty
					|| _userCode.IsDirty
					|| _companyCode.IsDirty
					|| _serviceCode.IsDirty
					|| _transactionName.IsDirty
					|| _transactionReference.IsDirty
					|| _period.IsDirty
					|| _pointsPerUse.IsDirty
					|| _movement.IsDirty
					|| _expirationDate.IsDirty
					|| _notCharged.IsDirty
					;
			}
		}
		#endregion // Properties
		#region Methods
		/// <summary>
		/// Perform cloning of <c>this</c> without marking the clone as new.
		/// </summary>
		/// <returns>Returns a new clone of this <c>Node</c>.</returns>
		public override object Clone()
		{
			// Clone() is Clone(false): the copy keeps this entry's Id and is not marked new.
			return Clone(false);
		}

		/// <summary>
		/// Perform cloning of <c>this</c> and all child nodes according to param <c>markAsNew</c>.
		/// </summary>
		/// <param name="markAsNew">This determine generating a new Id to the new instance of <c>this</c>.</param>
		/// <returns>Returns a new clone of this <c>Node</c>.</returns>
		public virtual CreditQueueEntryModel Clone(bool markAsNew)
		{
			// Builds the copy through the public constructor, so it gets its own child nodes and
			// its own validator; only the Value of each field is carried over, not the node
			// objects.
			CreditQueueEntryModel newInstance = new CreditQueueEntryModel();
			newInstance.CreditQueueName.Value = this.CreditQueueName.Value;
			newInstance.ActionName.Value = this.ActionName.Value;
			newInstance.UserCode.Value = this.UserCode.Value;
			newInstance.CompanyCode.Value = this.CompanyCode.Value;
			newInstance.ServiceCode.Value = this.ServiceCode.Value;
			newInstance.TransactionName.Value = this.TransactionName.Value;
			newInstance.TransactionReference.Value = this.TransactionReference.Value;
			newInstance.Period.Value = this.Period.Value;
			newInstance.PointsPerUse.Value = this.PointsPerUse.Value;
			newInstance.Movement.Value = this.Movement.Value;
			newInstance.ExpirationDate.Value = this.ExpirationDate.Value;
			newInstance.NotCharged.Value = this.NotCharged.Value;
			// Id is copied even when markAsNew is true; for a source with Id 42, Clone(false)
			// yields Id 42, while Clone(true) first copies 42 and then replaces it below.
			newInstance.Id.Value = this.Id.Value;
			if (markAsNew)
			{
				// MarkNew runs before the Id is replaced, and the replacement assigns Id itself
				// rather than Id.Value, so the copied Id node is swapped for the one
				// GenerateRandomId returns.
				newInstance.MarkNew();
				newInstance.Id = MVCEntityModelBase.GenerateRandomId();
			}
			return newInstance;
		}
		#endregion // Methods
	}
	#endregion

}
