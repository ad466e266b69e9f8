/*
 * Generated bases behind the batch input process parameter model. The entity holds name, value, a
 * multi-selection flag, permitted values, a data type and a parameters id as child value nodes;
 * the file also defines its validator, value node, collection and collection value node bases. The
 * constructor creates each child and registers it with AddChildNode. IsDirty combines the dirty
 * state of the base with each child's state. Clone copies each child's value into a new concrete
 * model, deep-copies the permitted values, and can mark the copy as new with a fresh id.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
	[System.Serializable]
	public abstract class BatchInputProcessParameterModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		#region Fields

		/// <summary>
		/// Backing fields for the child nodes. The constructor fills each one once, and afterwards
		/// only the protected setters can replace it.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _value;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isMultiSelection;
		private ParameterModelValueNodeCollectionValueNode _permittedValues;
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.DataTypeValueNode _type;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _batchInputProcessParametersId;

		#endregion

		#region Properties

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
		{
			get { return _name; }
			protected set { _name = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Value
		{
			get { return _value; }
			protected set { _value = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsMultiSelection
		{
			get { return _isMultiSelection; }
			protected set { _isMultiSelection = value; }
		}

		public virtual ParameterModelValueNodeCollectionValueNode PermittedValues
		{
			get { return _permittedValues; }
			protected set
			{
				// Comparing references through object skips the swap when the same collection is
				// assigned again, so its handlers are never subscribed twice.
				if ((object) _permittedValues != (object) value)
				{
					if ((object) _permittedValues != null)
					{
						// Detaching from the outgoing collection stops it from calling back into
						// this model after it has been replaced.
						_permittedValues.AddedValueItem -= PermittedValuesOnAddedValueItem;
						_permittedValues.RemovedValueItem -= PermittedValuesOnRemovedValueItem;
					}

					_permittedValues = value;

					if ((object) _permittedValues != null)
					{
						_permittedValues.AddedValueItem += PermittedValuesOnAddedValueItem;
						_permittedValues.RemovedValueItem += PermittedValuesOnRemovedValueItem;
					}
				}
			}
		}

		/// <summary>
		/// Handlers attached by the PermittedValues setter; each receives the child node that was
		/// added to or removed from the collection.
		/// </summary>
		private void PermittedValuesOnRemovedValueItem(ParameterModelValueNode childNode) {}

		private void PermittedValuesOnAddedValueItem(ParameterModelValueNode childNode) {}

		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.DataTypeValueNode Type
		{
			get { return _type; }
			protected set { _type = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode BatchInputProcessParametersId
		{
			get { return _batchInputProcessParametersId; }
			protected set { _batchInputProcessParametersId = value; }
		}

		#endregion

		#region Implemented Interfaces

		#region ICloneable

		public override bool IsDirty
		{
			get
			{
				// Evaluated left to right with short-circuit, so the first dirty part ends the
				// check. Each child is cast to its node base so its own flag is read.
				return base.IsDirty
					|| ((NodeBase<INode>) _name).IsDirty
					|| ((NodeBase<INode>) _value).IsDirty
					|| ((NodeBase<INode>) _isMultiSelection).IsDirty
					|| ((NodeBase<NodeBase<ParameterModelValueNode>>) _permittedValues).IsDirty
					|| ((NodeBase<INode>) _type).IsDirty
					|| ((NodeBase<INode>) _batchInputProcessParametersId).IsDirty;
			}
		}

		#endregion

		#endregion

		#region Constructors

		/// <summary>
		/// Each child is created, assigned through its setter, then added as a child, in that
		/// order. Assigning PermittedValues here also hooks its add and remove events.
		/// </summary>
		public BatchInputProcessParameterModelGenerated()
		{
			Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Name);

			Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Value);

			IsMultiSelection = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(IsMultiSelection);

			PermittedValues = new ParameterModelValueNodeCollectionValueNode();
			AddChildNode(PermittedValues);

			Type = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.DataTypeValueNode();
			AddChildNode(Type);

			BatchInputProcessParametersId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(BatchInputProcessParametersId);

			// Assigned last, so the concrete validator is attached only after every child node is
			// in place.
			Validator = new BatchInputProcessParameterModelValidator();
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Forwards to Clone(false), so the copy keeps the source's Id value.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		public virtual BatchInputProcessParameterModel Clone(bool markAsNew)
		{
			var clone = new BatchInputProcessParameterModel();

			clone.Name.Value = Name.Value;
			clone.Value.Value = Value.Value;
			clone.IsMultiSelection.Value = IsMultiSelection.Value;
			// Permitted values are copied only when the source holds a collection with at least
			// one child; otherwise the clone keeps the empty collection node its own constructor
			// made. For example, a source with three permitted values yields three new child
			// nodes, each wrapping a clone of the source item made with the same markAsNew flag.
			if (PermittedValues.HasValue && PermittedValues.Value.ChildNodesCount > 0)
			{
				clone.PermittedValues.Value = new NodeBase<ParameterModelValueNode>();
				foreach (ParameterModelValueNode val in PermittedValues.Value)
				{
					clone.PermittedValues.Value.AddChildNode(new ParameterModelValueNode(val.Value.Clone(markAsNew)));
				}
			}
			clone.Type.Value = Type.Value;
			// The Id is copied here first. When markAsNew is true, MarkNew runs and the Id is then
			// replaced by a generated one.
			clone.Id.Value = Id.Value;
			clone.BatchInputProcessParametersId.Value = BatchInputProcessParametersId.Value;

			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}

			return clone;
		}

		#endregion
	}

	[System.Serializable]
	public abstract class BatchInputProcessParameterModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<BatchInputProcessParameterModel>
	{
		/// <summary>
		/// Defines no checks, so every parameter model passes.
		/// </summary>
		protected override bool OnValidate(BatchInputProcessParameterModel node)
		{
			bool isValid = true;

			return isValid;
		}
	}

	[System.Serializable]
	public abstract class BatchInputProcessParameterModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<BatchInputProcessParameterModel>
	{
		#region Constructors

		public BatchInputProcessParameterModelValueNodeGenerated() : base() { }

		public BatchInputProcessParameterModelValueNodeGenerated(BatchInputProcessParameterModel value) : base(value) { }

		#endregion
	}

	[System.Serializable]
	public abstract class BatchInputProcessParameterModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BatchInputProcessParameterModel>
	{
		#region Constructors

		protected BatchInputProcessParameterModelCollectionGenerated() { }
		
		#endregion
	}

	[System.Serializable]
	public abstract class BatchInputProcessParameterModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<BatchInputProcessParameterModelValueNode, BatchInputProcessParameterModel>
	{
		#region Constructors

		protected BatchInputProcessParameterModelValueNodeCollectionValueNodeGenerated() { }
		
		#endregion
	}
}
