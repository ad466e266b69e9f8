/*
 * Defines the generated base layer for a user-action entity model: an abstract model holding
 * twelve typed value nodes, plus thin abstract bases for its collection, value-node wrapper,
 * value-node collection and validator. The model's constructor creates each node, registers it
 * with AddChildNode and attaches a MetaUserActionModelValidator. IsDirty combines the base flag
 * with every node's flag, and Clone copies node values into a new concrete MetaUserActionModel.
 * All generated types are abstract, so callers instantiate the concrete subclasses that derive
 * from them.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	#region Model

	/// <summary>
	/// Abstract model whose state lives entirely in child value nodes rather than in plain fields,
	/// so change tracking and copying go through those nodes.
	/// </summary>
	[Serializable]
	public abstract class MetaUserActionModelGenerated : MVCEntityModelBase
	{
		#region Child nodes

		#region protected

		/// <summary>
		/// Backing fields for the child nodes. Each is assigned once in the constructor, and
		/// IsDirty dereferences all of them without a null check, so none may be set to null
		/// afterwards.
		/// </summary>
		private EventActionValueNode _event;

		private EventLevelValueNode _eventLevel;

		private ActionOrderValueNode _actionOrder;

		private Int64ValueNode _metaUserAttributeId;

		private StringValueNode _mVCViewName;

		private StringValueNode _companyCode;

		private StringValueNode _mVCViewActionName;

		private StringValueNode _eventTarget;

		private StringValueNode _assemblyLocation;

		private StringValueNode _assemblyClass;

		private StringValueNode _assemblyMethod;

		private Int64ValueNode _platformResourceMetaActionMetaActionId;
 
		#endregion 

		#region public

		/// <summary>
		/// Node properties are virtual with protected setters, so outside code can change a node's
		/// Value but cannot swap the node itself. Because the constructor assigns through these
		/// virtual setters, a subclass override runs before that subclass's own constructor body.
		/// </summary>
		public virtual EventActionValueNode Event 
		{ 
			get
			{
				return _event;
			} 
			protected set
			{
				_event = value;
			} 
		} 
		public virtual EventLevelValueNode EventLevel 
		{ 
			get
			{
				return _eventLevel;
			} 
			protected set
			{
				_eventLevel = value;
			} 
		} 
		public virtual ActionOrderValueNode ActionOrder 
		{ 
			get
			{
				return _actionOrder;
			} 
			protected set
			{
				_actionOrder = value;
			} 
		} 
		public virtual Int64ValueNode MetaUserAttributeId 
		{ 
			get
			{
				return _metaUserAttributeId;
			} 
			protected set
			{
				_metaUserAttributeId = value;
			} 
		} 
		public virtual StringValueNode MVCViewName 
		{ 
			get
			{
				return _mVCViewName;
			} 
			protected set
			{
				_mVCViewName = value;
			} 
		} 
		public virtual StringValueNode CompanyCode 
		{ 
			get
			{
				return _companyCode;
			} 
			protected set
			{
				_companyCode = value;
			} 
		} 
		public virtual StringValueNode MVCViewActionName 
		{ 
			get
			{
				return _mVCViewActionName;
			} 
			protected set
			{
				_mVCViewActionName = value;
			} 
		} 
		public virtual StringValueNode EventTarget 
		{ 
			get
			{
				return _eventTarget;
			} 
			protected set
			{
				_eventTarget = value;
			} 
		} 
		public virtual StringValueNode AssemblyLocation 
		{ 
			get
			{
				return _assemblyLocation;
			} 
			protected set
			{
				_assemblyLocation = value;
			} 
		} 
		public virtual StringValueNode AssemblyClass 
		{ 
			get
			{
				return _assemblyClass;
			} 
			protected set
			{
				_assemblyClass = value;
			} 
		} 
		public virtual StringValueNode AssemblyMethod 
		{ 
			get
			{
				return _assemblyMethod;
			} 
			protected set
			{
				_assemblyMethod = value;
			} 
		} 
		public virtual Int64ValueNode PlatformResourceMetaActionMetaActionId 
		{ 
			get
			{
				return _platformResourceMetaActionMetaActionId;
			} 
			protected set
			{
				_platformResourceMetaActionMetaActionId = value;
			} 
		} 

		#endregion 

		#endregion 

		#region Properties

		/// <summary>
		/// The model is dirty if the base reports so or any of the twelve child nodes does. The ||
		/// chain stops at the first true operand; for example, if only CompanyCode changed, the
		/// check runs through the earlier nodes, hits _companyCode and returns true without reading
		/// the rest.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{
				return base.IsDirty
					|| _event.IsDirty
					|| _eventLevel.IsDirty
					|| _actionOrder.IsDirty
					|| _metaUserAttributeId.IsDirty
					|| _mVCViewName.IsDirty
					|| _companyCode.IsDirty
					|| _mVCViewActionName.IsDirty
					|| _eventTarget.IsDirty
					|| _assemblyLocation.IsDirty
					|| _assemblyClass.IsDirty
					|| _assemblyMethod.IsDirty
					|| _platformResourceMetaActionMetaActionId.IsDirty;
			}
		}

		#endregion

		#region Instance Constructors
		/// <summary>
		/// Each node is assigned before AddChildNode is called, because AddChildNode receives the
		/// property's current value; reversing a pair would register null.
		/// </summary>
		public MetaUserActionModelGenerated()
		{
			this.Event = new EventActionValueNode();
			this.AddChildNode(this.Event);

			this.EventLevel = new EventLevelValueNode();
			this.AddChildNode(this.EventLevel);

			this.ActionOrder = new ActionOrderValueNode();
			this.AddChildNode(this.ActionOrder);

			this.MetaUserAttributeId = new Int64ValueNode();
			this.AddChildNode(this.MetaUserAttributeId);

			this.MVCViewName = new StringValueNode();
			this.AddChildNode(this.MVCViewName);

			this.CompanyCode = new StringValueNode();
			this.AddChildNode(this.CompanyCode);

			this.MVCViewActionName = new StringValueNode();
			this.AddChildNode(this.MVCViewActionName);

			this.EventTarget = new StringValueNode();
			this.AddChildNode(this.EventTarget);

			this.AssemblyLocation = new StringValueNode();
			this.AddChildNode(this.AssemblyLocation);

			this.AssemblyClass = new StringValueNode();
			this.AddChildNode(this.AssemblyClass);

			this.AssemblyMethod = new StringValueNode();
			this.AddChildNode(this.AssemblyMethod);

			this.PlatformResourceMetaActionMetaActionId = new Int64ValueNode();
			this.AddChildNode(this.PlatformResourceMetaActionMetaActionId);

			// Attaches the concrete validator, whose OnValidate accepts every node.
			this.Validator = new MetaUserActionModelValidator();
		}
		#endregion 

		#region Methods

		#region Validate specific

		#endregion 

		#region Clone

		/// <summary>
		/// Same as Clone(false): the copy keeps the source Id and is not marked new.
		/// </summary>
		public override object Clone()
		{
			return this.Clone(false);
		}

		/// <summary>
		/// Gets a copy of MetaUserActionModel.
		/// </summary>
		/// <param name="markAsNew">Sets whether returned tree is marked as New or as regular.</param>
		public virtual MetaUserActionModel Clone(bool markAsNew)
		{
			// Builds the concrete subclass, whose constructor creates fresh child nodes, so only
			// Values are transferred below and no node is shared with the source.
			MetaUserActionModel clone = new MetaUserActionModel();

			clone.Event.Value = this.Event.Value;
			clone.EventLevel.Value = this.EventLevel.Value;
			clone.ActionOrder.Value = this.ActionOrder.Value;
			clone.MetaUserAttributeId.Value = this.MetaUserAttributeId.Value;
			clone.MVCViewName.Value = this.MVCViewName.Value;
			clone.CompanyCode.Value = this.CompanyCode.Value;
			clone.MVCViewActionName.Value = this.MVCViewActionName.Value;
			clone.EventTarget.Value = this.EventTarget.Value;
			clone.AssemblyLocation.Value = this.AssemblyLocation.Value;
			clone.AssemblyClass.Value = this.AssemblyClass.Value;
			clone.AssemblyMethod.Value = this.AssemblyMethod.Value;
			// Copying Id makes a plain clone refer to the same entity as the source.
			clone.Id.Value = this.Id.Value;
			clone.PlatformResourceMetaActionMetaActionId.Value = this.PlatformResourceMetaActionMetaActionId.Value;
			// For a new copy, MarkNew runs and then the whole Id node is replaced by
			// GenerateRandomId, so the Id value copied above is discarded. For example, cloning a
			// model with Id 42 using markAsNew = true yields a new-marked copy with a generated
			// Id, while markAsNew = false keeps 42.
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}

			return clone;
		}
		#endregion 
		#endregion
	}
	#endregion

	#region Collection Base

	/// <summary>
	/// Empty typed node container for MetaUserActionModel instances; all behavior comes from
	/// NodeBase.
	/// </summary>
	[Serializable]
	public abstract class MetaUserActionModelCollectionGenerated : NodeBase<MetaUserActionModel>
	{
	}
	#endregion

	#region ValueNode

	#region Value Node Collection

	/// <summary>
	/// Empty base for a value node that holds a collection of MetaUserActionModelValueNode entries
	/// over MetaUserActionModel.
	/// </summary>
	[Serializable]
	public abstract class MetaUserActionModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MetaUserActionModelValueNode, MetaUserActionModel>
	{
	}
	#endregion

	#region Value Node

	/// <summary>
	/// Wraps a single MetaUserActionModel as a value node so another model can hold it as a child.
	/// </summary>
	[Serializable]
	public abstract class MetaUserActionModelValueNodeGenerated : MVCEntityModelValueNodeBase<MetaUserActionModel>
	{
		#region Instance Constructors
		public MetaUserActionModelValueNodeGenerated() : base() { }

		/// <summary>
		/// Passes the wrapped model to the base, which starts the node holding that model.
		/// </summary>
		public MetaUserActionModelValueNodeGenerated(MetaUserActionModel value) : base(value) { }
		#endregion
	}

	#endregion

	#endregion

	#region Validator

	/// <summary>
	/// Validator base for MetaUserActionModel; no field rules are defined here.
	/// </summary>
	[Serializable]
	public abstract class MetaUserActionModelValidatorGenerated : NodeValidator<MetaUserActionModel>
	{
		

		/// <summary>
		/// valid starts true and nothing changes it, so every node passes validation.
		/// </summary>
		protected override bool OnValidate(MetaUserActionModel node)
		{
			bool valid = true;

			return valid;
		}
	}
	#endregion
}
