/*
 * Generated base of the expiring-credits entity model. The constructor creates four child value
 * nodes (company code, credit queue id, credit queue name and expiring credits count), registers
 * each one with AddChildNode and attaches the concrete validator. IsDirty combines their flags
 * with the base flag. Clone builds a fresh concrete model and copies every node value plus the
 * entity Id, optionally marking the copy as new with a random Id. The validator passes every node,
 * and the value-node class wraps one model instance as a tree node.
 */
using System;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	#region Model

	[Serializable]
	public abstract class ExpiringCreditsModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		#region Fields

		// Node declarations
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _creditQueueId;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _creditQueueName;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _expiringCreditsCount;

		#endregion

		#region Properties

		// Node Properties

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode
		{
			get { return _companyCode; }
			protected set { _companyCode = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode CreditQueueId
		{
			get { return _creditQueueId; }
			protected set { _creditQueueId = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CreditQueueName
		{
			get { return _creditQueueName; }
			protected set { _creditQueueName = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ExpiringCreditsCount
		{
			get { return _expiringCreditsCount; }
			protected set { _expiringCreditsCount = value; }
		}


		/// <summary>
		/// Dereferences each child field, relying on the constructor having filled all four; it is
		/// true as soon as the base or any child reports a change, checked in this order.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
				 || _companyCode.IsDirty
				 || _creditQueueId.IsDirty
				 || _creditQueueName.IsDirty
				 || _expiringCreditsCount.IsDirty
				;
			}
		}


		#endregion

		#region Constructors

		/// <summary>
		/// Unlike the view profile model, this constructor sets no NodeId. Each node is created,
		/// stored through its protected setter and then registered, and the validator is attached
		/// after all four.
		/// </summary>
		public ExpiringCreditsModelGenerated()
		{

			CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(CompanyCode);
			CreditQueueId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(CreditQueueId);
			CreditQueueName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(CreditQueueName);
			ExpiringCreditsCount = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			AddChildNode(ExpiringCreditsCount);

			Validator = new ExpiringCreditsModelValidator();
		}

		#endregion

		#region Clone

		public override object Clone()
		{
			// The parameterless form keeps the source's Id value in the copy.
			return this.Clone(false);
		}
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.ExpiringCreditsModel Clone(bool markAsNew)
		{
			// The new model's own constructor builds empty child nodes, so only each node's Value
			// is copied across.
			ExpiringCreditsModel tristatesExpiringCreditsModel = new ExpiringCreditsModel();

			tristatesExpiringCreditsModel.CompanyCode.Value = this.CompanyCode.Value;
			tristatesExpiringCreditsModel.CreditQueueId.Value = this.CreditQueueId.Value;
			tristatesExpiringCreditsModel.CreditQueueName.Value = this.CreditQueueName.Value;
			tristatesExpiringCreditsModel.ExpiringCreditsCount.Value = this.ExpiringCreditsCount.Value;
			// Id is copied first and, when markAsNew is set, replaced below. A source with Id
			// value 42 yields a copy with 42 under Clone(false), but a generated Id under
			// Clone(true).
			tristatesExpiringCreditsModel.Id.Value = this.Id.Value;
			if (markAsNew)
			{
				tristatesExpiringCreditsModel.MarkNew();
				// Replaces the whole Id with the object from GenerateRandomId rather than setting
				// Id.Value, after MarkNew has flagged the copy as new.
				tristatesExpiringCreditsModel.Id = GenerateRandomId();
			}

			return tristatesExpiringCreditsModel;
		}

		#endregion
	}

	#endregion

	#region Model Validator

	[Serializable]
	public abstract class ExpiringCreditsModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<Fenlalio.CommonLibrary.MvcBase.Common.Models.ExpiringCreditsModel>
	{
		protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.Common.Models.ExpiringCreditsModel node)
		{
			// No rules are applied; every node validates.
			bool isValid = true;
			return isValid;
		}
	}

	#endregion

	#region ValueNode

	[Serializable]
	public abstract class ExpiringCreditsModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ExpiringCreditsModel>
	{
			public ExpiringCreditsModelValueNodeGenerated() : base() { }
			public ExpiringCreditsModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.Common.Models.ExpiringCreditsModel value) : base(value) { }
	}

	#endregion

}
