using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Reflection;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MetaModels;

// ReSharper disable CheckNamespace
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{// ReSharper restore CheckNamespace
	/// <summary>
	/// Base implementation of OutboxItemDashboardSearchQueryParametersModel.
	/// warning: Do not modify, as this code is recreated.
	/// Create subclass of OutboxItemDashboardSearchQueryParametersModel for extend this class
	/// </summary>
	[Serializable]
	public abstract class OutboxItemDashboardSearchQueryParametersModelGenerated : MVCModelBase
	{
		#region Private Backing Fields
		private OutboxStateValueNode _outboxState;
		/// <summary>
		/// StartIdx and EndIdx bound the result range; nothing here enforces StartIdx not greater
		/// than EndIdx.
		/// </summary>
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		private OutboxItemDashboardSearchOrderParamValueNode _orderParam;
		private BooleanValueNode _getAuditFields;
		#endregion

		#region Public Properties
		public virtual OutboxStateValueNode OutboxState
		{
			get
			{
				return _outboxState;
			}

			// Setters are protected so only this class and subclasses can swap a node; replacing
			// one after construction leaves the old node registered as a child instead.
			protected set
			{
				_outboxState = value;
			}
		}
		public virtual Int64ValueNode StartIdx
		{
			get
			{
				return _startIdx;
			}

			protected set
			{
				_startIdx = value;
			}
		}
		public virtual Int64ValueNode EndIdx
		{
			get
			{
				return _endIdx;
			}

			protected set
			{
				_endIdx = value;
			}
		}
		public virtual OutboxItemDashboardSearchOrderParamValueNode OrderParam
		{
			get
			{
				return _orderParam;
			}

			protected set
			{
				_orderParam = value;
			}
		}
		public virtual BooleanValueNode GetAuditFields
		{
			get
			{
				return _getAuditFields;
			}

			protected set
			{
				_getAuditFields = value;
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Base constructor of OutboxItemDashboardSearchQueryParametersModel.
		/// </summary>
		public OutboxItemDashboardSearchQueryParametersModelGenerated() 
		{
			// Each child node is created and registered with AddChildNode before the next; a node
			// assigned but never added would sit outside the model tree and be missed by tree-wide
			// operations.
			this.OutboxState = new OutboxStateValueNode();
			this.AddChildNode(OutboxState);
			this.StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);
			this.EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);
			this.OrderParam = new OutboxItemDashboardSearchOrderParamValueNode();
			this.AddChildNode(OrderParam);
			this.GetAuditFields = new BooleanValueNode();
			this.AddChildNode(GetAuditFields);
			// The validator is assigned after every child node exists, so validation of this model
			// can reach all five nodes.
			Validator = new OutboxItemDashboardSearchQueryParametersModelValidator();
		}
		#endregion

		#region Overrides
		public override bool IsDirty 
		{
			get
			{
				// The model counts as dirty if its own state or any of the five child nodes is
				// dirty. A node added here later must also be OR-ed in below, or its edits will
				// not mark the model dirty.
				return base.IsDirty
					|| _outboxState.IsDirty
					|| _startIdx.IsDirty
					|| _endIdx.IsDirty
					|| _orderParam.IsDirty
					|| _getAuditFields.IsDirty;
			}
		}
		#endregion
	}

	/// <summary>
	/// Base implementation of OutboxItemDashboardSearchQueryParametersModelValidator.
	/// warning: Do not modify, as this code is recreated.
	/// Create subclass of OutboxItemDashboardSearchQueryParametersModelValidator for extend this class
	/// </summary>
	[Serializable]
	public abstract class OutboxItemDashboardSearchQueryParametersModelValidatorGenerated : NodeValidator<OutboxItemDashboardSearchQueryParametersModel>
	{
		#region Protected Methods
		protected override bool OnValidate(OutboxItemDashboardSearchQueryParametersModel node)
		{
			// This always returns true, so the generated layer places no rules on the search
			// parameters; any checks belong in the
			// OutboxItemDashboardSearchQueryParametersModelValidator subclass.
			bool returnValue = true;
			return returnValue;
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Protected so the validator is only created through its concrete subclass, as the model
		/// constructor does.
		/// </summary>
		protected OutboxItemDashboardSearchQueryParametersModelValidatorGenerated() {}
		#endregion
	}

	/// <summary>
	/// Base implementation of OutboxItemDashboardSearchQueryParametersModelValueNode.
	/// warning: Do not modify, as this code is recreated.
	/// Create subclass of OutboxItemDashboardSearchQueryParametersModelValueNode for extend this class
	/// </summary>
	[Serializable]
	public abstract class OutboxItemDashboardSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<OutboxItemDashboardSearchQueryParametersModel>
	{

		#region Constructors
		/// <summary>
		/// A parameterless constructor leaves the wrapped value unset; use the other overload to
		/// wrap an existing model.
		/// </summary>
		public OutboxItemDashboardSearchQueryParametersModelValueNodeGenerated() {}

		public OutboxItemDashboardSearchQueryParametersModelValueNodeGenerated(OutboxItemDashboardSearchQueryParametersModel value) : base(value)
		{}
		#endregion
	}

	/// <summary>
	/// Base implementation of OutboxItemDashboardSearchQueryParametersModelCollection.
	/// warning: Do not modify, as this code is recreated.
	/// Create subclass of OutboxItemDashboardSearchQueryParametersModelCollection for extend this class
	/// </summary>
	[Serializable]
	public abstract class OutboxItemDashboardSearchQueryParametersModelCollectionGenerated : NodeBase<OutboxItemDashboardSearchQueryParametersModel>
	{

		#region Constructors
		/// <summary>
		/// Protected so only the concrete collection subclass can be instantiated.
		/// </summary>
		protected OutboxItemDashboardSearchQueryParametersModelCollectionGenerated() {}
		#endregion
	}

	/// <summary>
	/// Base implementation of OutboxItemDashboardSearchQueryParametersModelValueNodeCollectionValueNode.
	/// warning: Do not modify, as this code is recreated.
	/// Create subclass of OutboxItemDashboardSearchQueryParametersModelValueNodeCollectionValueNode for extend this class
	/// </summary>
	[Serializable]
	public abstract class OutboxItemDashboardSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<OutboxItemDashboardSearchQueryParametersModelValueNode, OutboxItemDashboardSearchQueryParametersModel>
	{

		#region Constructors
		/// <summary>
		/// Protected so only the concrete collection value node subclass can be instantiated.
		/// </summary>
		protected OutboxItemDashboardSearchQueryParametersModelValueNodeCollectionValueNodeGenerated() {}
		#endregion
	}
}
