/*
 * Models one row of a page-configuration-by-id query result: the same three string and three
 * 64-bit nodes as the all-configurations row, plus a 32-bit Order node. The constructor creates
 * and registers each node in declaration order, then installs the concrete validator; IsDirty
 * reports a change if any of the seven nodes or the base model does. Because the setters are
 * protected, only derived classes can replace a node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using _Models = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// GetPageConfigurationByIdQueryResultSet MVC/Javascript model
	/// </summary>
	[Serializable]
	public abstract class GetPageConfigurationByIdQueryResultSetModelGenerated : MVCModelBase
	{
		#region Private Members

		private StringValueNode _dPScreenCode;
		private StringValueNode _dPAName;
		private StringValueNode _dIName;
		private Int64ValueNode _dP_Id;
		private Int64ValueNode _dPA_Id;
		private Int64ValueNode _dI_Id;
		/// <summary>
		/// Order is the only Int32 node here; the other numeric nodes use Int64.
		/// </summary>
		private Int32ValueNode _order;

		#endregion // Private Members

		#region Public Properties

		public virtual StringValueNode DPScreenCode
		{
			get { return _dPScreenCode; }
			protected set
			{
				_dPScreenCode = value;
			}
		}

		public virtual StringValueNode DPAName
		{
			get { return _dPAName; }
			protected set
			{
				_dPAName = value;
			}
		}

		public virtual StringValueNode DIName
		{
			get { return _dIName; }
			protected set
			{
				_dIName = value;
			}
		}

		public virtual Int64ValueNode DP_Id
		{
			get { return _dP_Id; }
			protected set
			{
				_dP_Id = value;
			}
		}

		public virtual Int64ValueNode DPA_Id
		{
			get { return _dPA_Id; }
			protected set
			{
				_dPA_Id = value;
			}
		}

		public virtual Int64ValueNode DI_Id
		{
			get { return _dI_Id; }
			protected set
			{
				_dI_Id = value;
			}
		}

		public virtual Int32ValueNode Order
		{
			get { return _order; }
			protected set
			{
				_order = value;
			}
		}

		/// <summary>
		/// Determines whether this instance has changes
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The || chain tests the seven nodes in declaration order and stops at the first
				// dirty one; base.IsDirty is read only if all of them are clean.
				return 
                        
                        _dPScreenCode.IsDirty ||
                        _dPAName.IsDirty ||
                        _dIName.IsDirty ||
                        _dP_Id.IsDirty ||
                        _dPA_Id.IsDirty ||
                        _dI_Id.IsDirty ||
                        _order.IsDirty ||
						base.IsDirty;
			}
		}

		#endregion // Public Properties

		#region Constructor

		public GetPageConfigurationByIdQueryResultSetModelGenerated()
		{
			this.DPScreenCode = new StringValueNode();
			AddChildNode(this.DPScreenCode);

			this.DPAName = new StringValueNode();
			AddChildNode(this.DPAName);

			this.DIName = new StringValueNode();
			AddChildNode(this.DIName);

			this.DP_Id = new Int64ValueNode();
			AddChildNode(this.DP_Id);

			this.DPA_Id = new Int64ValueNode();
			AddChildNode(this.DPA_Id);

			this.DI_Id = new Int64ValueNode();
			AddChildNode(this.DI_Id);

			// Order is registered last, after the six nodes it shares with the all-configurations
			// row.
			this.Order = new Int32ValueNode();
			AddChildNode(this.Order);

			// Installs the concrete validator subclass, since its generated base is abstract.
			this.Validator = new _Models.GetPageConfigurationByIdQueryResultSetModelValidator();
		}

		#endregion // Constructor
	}

}
