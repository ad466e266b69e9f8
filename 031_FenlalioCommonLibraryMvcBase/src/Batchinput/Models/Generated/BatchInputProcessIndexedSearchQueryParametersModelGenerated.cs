/*
 * Generated base for the indexed-search query parameters: name and description string nodes, start
 * and end index nodes holding 64-bit integers, and the order parameter enum node. The constructor
 * creates each node, attaches it as a child and then sets the validator. The protected setters let
 * derived classes replace a child node. IsDirty reports a change if the base or any of the five
 * children is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
	/// <summary />
	[Serializable]
	public abstract class BatchInputProcessIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
	{
		private StringValueNode _name;
		/// <summary />
		public virtual StringValueNode Name
		{
			get
			{
				return _name;
			}
			protected set
			{
				_name = value;
			}
		}



		private StringValueNode _description;
		/// <summary />
		public virtual StringValueNode Description
		{
			get
			{
				return _description;
			}
			protected set
			{
				_description = value;
			}
		}



		private Int64ValueNode _startIdx;
		/// <summary />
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



		private Int64ValueNode _endIdx;
		/// <summary />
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



		private BatchInputProcessIndexedSearchOrderParamValueNode _orderParam;
		/// <summary />
		public virtual BatchInputProcessIndexedSearchOrderParamValueNode OrderParam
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





		/// <summary />
		public override bool IsDirty
		{
			get
			{
				// Short-circuit OR: evaluation stops at the first dirty node, and every child
				// field must be non-null for the getter to reach it.
				return base.IsDirty
					|| _name.IsDirty
					|| _description.IsDirty
					|| _startIdx.IsDirty
					|| _endIdx.IsDirty
					|| _orderParam.IsDirty;
			}
		}

		/// <summary />
		public BatchInputProcessIndexedSearchQueryParametersModelGenerated()
		{
			// Each node is assigned to its property before AddChildNode, so the property and the
			// tree's child list refer to the same instance.
			Name = new StringValueNode();
			this.AddChildNode(Name);
			Description = new StringValueNode();
			this.AddChildNode(Description);
			StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);
			EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);
			OrderParam = new BatchInputProcessIndexedSearchOrderParamValueNode();
			this.AddChildNode(OrderParam);
			// The validator is attached after all five children are registered.
			this.Validator = new BatchInputProcessIndexedSearchQueryParametersModelValidator();
		}
	}
}
