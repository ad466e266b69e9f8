using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	#region DynamicItemModelGenerated class

	/// <summary>
	/// Generated abstract class for DynamicItemModel 
	/// </summary>
	[Serializable]
	public abstract class DynamicItemModelGenerated : MVCEntityModelBase
	{
		#region fields

		/// <summary>
		/// Child node fields; the IsDirty list, constructor and Clone each name all seven fields,
		/// and a field left out of any of them is not tracked, not created, or not copied.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;/// <summary>
		/// Child node holding the values for the field 'Name'
		/// </summary>

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;/// <summary>
		/// Child node holding the values for the field 'Description'
		/// </summary>

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _defaultAreaType;/// <summary>
		/// Child node holding the values for the field 'DefaultAreaType'
		/// </summary>

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _defaultAreaSideType;/// <summary>
		/// Child node holding the values for the field 'DefaultAreaSideType'
		/// </summary>

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _screenCode;/// <summary>
		/// Child node holding the values for the field 'ScreenCode'
		/// </summary>

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _order;/// <summary>
		/// Child node holding the values for the field 'Order'
		/// </summary>

		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;/// <summary>
		/// Child node holding the values for the field 'ActivationState'
		/// </summary>

		#endregion

		#region public nodes

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
		{
			get { return _name; }
			protected set { _name = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
		{
			get { return _description; }
			protected set { _description = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultAreaType
		{
			get { return _defaultAreaType; }
			protected set { _defaultAreaType = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultAreaSideType
		{
			get { return _defaultAreaSideType; }
			protected set { _defaultAreaSideType = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ScreenCode
		{
			get { return _screenCode; }
			protected set { _screenCode = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Order
		{
			get { return _order; }
			protected set { _order = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState
		{
			get { return _activationState; }
			protected set { _activationState = value; }
		}
		#endregion

		#region Dirty state

		/// <summary>
		/// A dirty node is one that has been either newly instantiated or has had its value or a child node modified.
		/// A node with IsDirty true represents a signal for features that act such as commit, copy to,
		/// rollback, undo, redo, etc. should work with this node.
		/// </summary>
		public override bool IsDirty { get { return  base.IsDirty ||  _name.IsDirty || _description.IsDirty || _defaultAreaType.IsDirty || _defaultAreaSideType.IsDirty || _screenCode.IsDirty || _order.IsDirty || _activationState.IsDirty; } }
		#endregion
		#region ctors

		/// <summary>
		/// Every child node is created and added to the tree before Validator is set, so IsDirty
		/// and Clone can read all fields without null checks.
		/// </summary>
		public DynamicItemModelGenerated()
		{
			Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Name);
			Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Description);
			DefaultAreaType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(DefaultAreaType);
			DefaultAreaSideType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(DefaultAreaSideType);
			ScreenCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(ScreenCode);
			Order = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(Order);
			ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
			this.AddChildNode(ActivationState);
			// Validator is assigned last, after all child nodes exist.
			Validator = new DynamicItemModelValidator();
		}

		#endregion

		#region Clone

		/// <summary>
		/// The parameterless Clone keeps the same Id and state, so the copy describes the same
		/// record as the source.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// Returns a deep clone of this instance
		/// All child nodes are cloned recursively and set within the cloned instance.
		/// </summary>
		/// <param name="markAsNew">
		/// Mark the resulting object as a new one (set state to New)
		/// </param>
		/// <returns>Cloned instance of this node</returns>
		public virtual DynamicItemModel Clone(bool markAsNew)
		{
			// Building the copy through the constructor gives it fresh child nodes that are
			// distinct from this instance's; only the values are carried over.
			var clone = new DynamicItemModel();

			//clone data
			clone.Name.Value = Name.Value;
			// Description, the area types and ScreenCode are copied as strings; empty or null
			// values pass through unchanged.
			clone.Description.Value = Description.Value;
			clone.DefaultAreaType.Value = DefaultAreaType.Value;
			clone.DefaultAreaSideType.Value = DefaultAreaSideType.Value;
			clone.ScreenCode.Value = ScreenCode.Value;
			// Order is copied as it is, so two clones of one item keep the same position until one
			// of them is changed.
			clone.Order.Value = Order.Value;
			// Only the state value is copied; the node itself belongs to the clone.
			clone.ActivationState.Value = ActivationState.Value;

			//clone inherited properties


			clone.Id.Value = this.Id.Value;

			// With markAsNew, the copy is marked New and gets a generated Id, replacing the copied
			// one so the item can be stored as a separate record.
			if (markAsNew)
			{
				clone.MarkNew();
				// This replaces the Id node after its value was copied above; the copied value
				// does not survive.
				clone.Id = GenerateRandomId();
			}

			return clone;
		}

		#endregion
	}

	#endregion

	#region DynamicItemModelValidatorGenerated class

	/// <summary>
	/// Generated abstract validator for DynamicItemModel
	/// </summary>
	[Serializable]
	public abstract class DynamicItemModelValidatorGenerated : NodeValidator<DynamicItemModel>
	{
		protected override bool OnValidate(DynamicItemModel node)
		{

			// Always valid: no rules are applied here, so checks have to be added in
			// DynamicItemModelValidator.
			bool valid = true;


			return valid;
		}
	}

	#endregion

	#region DynamicItemModelValueNodeGenerated class

	/// <summary>
	/// Generated abstract ValueNode for DynamicItemModel instances
	/// </summary>
	[Serializable]
	public abstract class DynamicItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<DynamicItemModel>
	{
		#region ctors

		public DynamicItemModelValueNodeGenerated() : base()
		{
		}

		public DynamicItemModelValueNodeGenerated(DynamicItemModel value)
		:base (value)
		{
		}
		#endregion
	}

	#endregion

	#region DynamicItemModelCollectionGenerated class

	/// <summary>
	/// Generated abstract NodeCollection class for DynamicItemModel
	/// </summary>
	[Serializable]
	public abstract class DynamicItemModelCollectionGenerated : NodeBase<DynamicItemModel>
	{
		#region ctors

		#endregion

	}

	#endregion

	#region DynamicItemModelValueNodeCollectionValueNodeGenerated class

	/// <summary>
	/// Generated ValueNodeCollection class for DynamicItemModelValueNode
	/// </summary>
	[Serializable]
	public abstract class DynamicItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<DynamicItemModelValueNode, DynamicItemModel>
	{
		#region ctors

		#endregion
	}

	#endregion


}
