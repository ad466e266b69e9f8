using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	#region DynamicItemParameterModelGenerated class

	/// <summary>
	/// Generated abstract class for DynamicItemParameterModel 
	/// </summary>
	public abstract partial class DynamicItemParameterModelGenerated : MVCEntityModelBase
	{
		#region fields

		/// <summary>
		/// Five child node fields; IsDirty, the constructor and Clone must each cover every one of
		/// them.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;/// <summary>
		/// Child node holding the values for the field 'Name'
		/// </summary>

		private DynamicItemParameterTypeValueNode _type;/// <summary>
		/// Child node holding the values for the field 'Type'
		/// </summary>

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isMandatory;/// <summary>
		/// Child node holding the values for the field 'IsMandatory'
		/// </summary>

		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;/// <summary>
		/// Child node holding the values for the field 'ActivationState'
		/// </summary>

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _dynamicItemParametersId;/// <summary>
		/// Child node holding the values for the field 'DynamicItemParametersId'
		/// </summary>

		#endregion

		#region public nodes

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
		{
			get { return _name; }
			protected set { _name = value; }
		}
		public virtual DynamicItemParameterTypeValueNode Type
		{
			get { return _type; }
			protected set { _type = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsMandatory
		{
			get { return _isMandatory; }
			protected set { _isMandatory = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState
		{
			get { return _activationState; }
			protected set { _activationState = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DynamicItemParametersId
		{
			get { return _dynamicItemParametersId; }
			protected set { _dynamicItemParametersId = value; }
		}
		#endregion

		#region Dirty state

		/// <summary>
		/// A dirty node is one that has been either newly instantiated or has had its value or a child node modified.
		/// A node with IsDirty true represents a signal for features that act such as commit, copy to,
		/// rollback, undo, redo, etc. should work with this node.
		/// </summary>
		public override bool IsDirty { get { return  base.IsDirty ||  _name.IsDirty || _type.IsDirty || _isMandatory.IsDirty || _value.IsDirty || _activationState.IsDirty || _dynamicItemParametersId.IsDirty; } }
		#endregion
		#region ctors

		/// <summary>
		/// Children are created and registered through AddChildNode in one block, so the tree and
		/// the fields refer to the same node instances.
		/// </summary>
		public DynamicItemParameterModelGenerated()
		{
			Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Name);
			// Type uses a separate parameter-type value node instead of a plain string node.
			Type = new DynamicItemParameterTypeValueNode();
			this.AddChildNode(Type);
			IsMandatory = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(IsMandatory);
			Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Value);
			ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
			this.AddChildNode(ActivationState);
			// DynamicItemParametersId is an Int64 node that holds a reference to another record;
			// Clone copies it even when markAsNew is set.
			DynamicItemParametersId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(DynamicItemParametersId);
			// The validator is set after all children exist.
			Validator = new DynamicItemParameterModelValidator();
		}

		#endregion

		#region Clone

		/// <summary>
		/// Plain Clone keeps Id and state, so the copy is an exact double of the same record.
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
		public virtual DynamicItemParameterModel Clone(bool markAsNew)
		{
			// The constructor gives the clone its own child nodes and validator; only the values
			// below are shared.
			var clone = new DynamicItemParameterModel();

			//clone data
			clone.Name.Value = Name.Value;
			clone.Type.Value = Type.Value;
			clone.IsMandatory.Value = IsMandatory.Value;
			clone.Value.Value = Value.Value;
			clone.ActivationState.Value = ActivationState.Value;
			// The reference Id is copied even for a new record, so a new copy stays linked to the
			// same parent.
			clone.DynamicItemParametersId.Value = DynamicItemParametersId.Value;

			//clone inherited properties


			clone.Id.Value = this.Id.Value;

			// When markAsNew is set, only this model's own Id is regenerated; all the other values
			// remain copies.
			if (markAsNew)
			{
				clone.MarkNew();
				// Replaces the Id node that was filled just above.
				clone.Id = GenerateRandomId();
			}

			return clone;
		}

		#endregion
	}

	#endregion

	#region DynamicItemParameterModelValidatorGenerated class

	/// <summary>
	/// Generated abstract validator for DynamicItemParameterModel
	/// </summary>
	[Serializable]
	public abstract partial class DynamicItemParameterModelValidatorGenerated : NodeValidator<DynamicItemParameterModel>
	{
		protected override bool OnValidate(DynamicItemParameterModel node)
		{

			// Any parameter passes, including a missing Name or Type, until the derived validator
			// adds rules.
			bool valid = true;


			return valid;
		}
	}

	#endregion

	#region DynamicItemParameterModelValueNodeGenerated class

	/// <summary>
	/// Generated abstract ValueNode for DynamicItemParameterModel instances
	/// </summary>
	[Serializable]
	public abstract partial class DynamicItemParameterModelValueNodeGenerated : MVCEntityModelValueNodeBase<DynamicItemParameterModel>
	{
		#region ctors

		public DynamicItemParameterModelValueNodeGenerated() : base()
		{
		}

		public DynamicItemParameterModelValueNodeGenerated(DynamicItemParameterModel value)
		:base (value)
		{
		}
		#endregion
	}

	#endregion

	#region DynamicItemParameterModelCollectionGenerated class

	/// <summary>
	/// Generated abstract NodeCollection class for DynamicItemParameterModel
	/// </summary>
	public abstract partial class DynamicItemParameterModelCollectionGenerated : NodeBase<DynamicItemParameterModel>
	{
		#region ctors

		#endregion

	}

	#endregion

	#region DynamicItemParameterModelValueNodeCollectionValueNodeGenerated class

	/// <summary>
	/// Generated ValueNodeCollection class for DynamicItemParameterModelValueNode
	/// </summary>
	[Serializable]
	public abstract partial class DynamicItemParameterModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<DynamicItemParameterModelValueNode, DynamicItemParameterModel>
	{
		#region ctors

		#endregion
	}

	#endregion


}
