/*
 * Generated base for the batch input process search query parameters. It holds a name, a
 * description, start and end indexes and an order parameter as child value nodes of a search query
 * model, and the file also defines a validator base. The constructor builds each node and
 * registers it as a child. IsDirty reports a change when the base or any of these nodes is dirty.
 * The order parameter is the enum value node whose string operators allow it to be compared
 * directly with an enum member name.
 */
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
	[System.Serializable]
	public abstract class BatchInputProcessSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase
	{
		#region Fields

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
		/// <summary>
		/// Enum-typed node. Comparing it with a string goes through operators that parse the string
		/// into the enum and throw on an unknown name.
		/// </summary>
		private BatchInputProcessSearchOrderParamValueNode _orderParam;

		#endregion

		#region Properties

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

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
		{
			get { return _startIdx; }
			protected set { _startIdx = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
		{
			get { return _endIdx; }
			protected set { _endIdx = value; }
		}

		public virtual BatchInputProcessSearchOrderParamValueNode OrderParam
		{
			get { return _orderParam; }
			protected set { _orderParam = value; }
		}

		#endregion

		#region Implemented Interfaces

		#region ICloneable

		public override bool IsDirty
		{
			get
			{
				// Short-circuits on the first dirty part, checking the base before the five
				// children in declaration order.
				return base.IsDirty
					|| ((NodeBase<INode>) _name).IsDirty
					|| ((NodeBase<INode>) _description).IsDirty
					|| ((NodeBase<INode>) _startIdx).IsDirty
					|| ((NodeBase<INode>) _endIdx).IsDirty
					|| ((NodeBase<INode>) _orderParam).IsDirty;
			}
		}

		#endregion

		#endregion

		#region Constructors

		public BatchInputProcessSearchQueryParametersModelGenerated()
		{
			Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Name);

			Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Description);

			StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(StartIdx);

			EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(EndIdx);

			OrderParam = new BatchInputProcessSearchOrderParamValueNode();
			AddChildNode(OrderParam);

			// Assigned only after all five children have been added.
			Validator = new BatchInputProcessSearchQueryParametersModelValidator();
		}

		#endregion
	}

	[System.Serializable]
	public abstract class BatchInputProcessSearchQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<BatchInputProcessSearchQueryParametersModel>
	{
		/// <summary>
		/// Defines no rules, so every search query parameters model passes.
		/// </summary>
		protected override bool OnValidate(BatchInputProcessSearchQueryParametersModel node)
		{
			bool isValid = true;

			return isValid;
		}
	}
}
