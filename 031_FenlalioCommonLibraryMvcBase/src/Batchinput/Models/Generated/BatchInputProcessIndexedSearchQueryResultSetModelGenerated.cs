/*
 * Generated base for one row of an indexed-search result: a 64-bit id, name and description
 * strings, and a 32-bit run count, each held as a value node. The constructor creates the four
 * nodes, registers each as a child and then attaches the result-set validator. The protected
 * setters let derived classes replace a child. IsDirty is the OR of the base flag and the four
 * children.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
	/// <summary />
	[Serializable]
	public abstract class BatchInputProcessIndexedSearchQueryResultSetModelGenerated : MVCModelBase
	{
		private Int64ValueNode _id;
		/// <summary />
		public virtual Int64ValueNode Id
		{
			get
			{
				return _id;
			}
			protected set
			{
				_id = value;
			}
		}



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



		private Int32ValueNode _runCount;
		/// <summary />
		public virtual Int32ValueNode RunCount
		{
			get
			{
				return _runCount;
			}
			protected set
			{
				_runCount = value;
			}
		}





		/// <summary />
		public override bool IsDirty
		{
			get
			{
				// Short-circuit OR over the children, which all must be non-null when this getter
				// runs.
				return base.IsDirty
					|| _id.IsDirty
					|| _name.IsDirty
					|| _description.IsDirty
					|| _runCount.IsDirty;
			}
		}

		/// <summary />
		public BatchInputProcessIndexedSearchQueryResultSetModelGenerated()
		{
			// Each node is assigned to its property before it is added, so the property and the
			// child list share one instance.
			Id = new Int64ValueNode();
			this.AddChildNode(Id);
			Name = new StringValueNode();
			this.AddChildNode(Name);
			Description = new StringValueNode();
			this.AddChildNode(Description);
			RunCount = new Int32ValueNode();
			this.AddChildNode(RunCount);
			this.Validator = new BatchInputProcessIndexedSearchQueryResultSetModelValidator();
		}
	}
}
