/*
 * Models one row of an all-page-configuration query result as a tree of value nodes: three string
 * nodes and three 64-bit nodes named with an _Id suffix. The constructor creates each node in
 * declaration order, registers it with AddChildNode and finally installs the concrete validator.
 * IsDirty folds the six node flags together with the base model's flag. The setters are protected,
 * so only derived classes can replace a node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using _Models = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// GetPageConfigurationAllQueryResultSet MVC/Javascript model
	/// </summary>
	[Serializable]
	public abstract class GetPageConfigurationAllQueryResultSetModelGenerated : MVCModelBase
	{
		#region Private Members

		/// <summary>
		/// String nodes come first and the Int64 nodes after; IsDirty and the constructor keep this
		/// same order.
		/// </summary>
		private StringValueNode _dPScreenCode;
		private StringValueNode _dPAName;
		private StringValueNode _dIName;
		private Int64ValueNode _dP_Id;
		private Int64ValueNode _dPA_Id;
		private Int64ValueNode _dI_Id;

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

		/// <summary>
		/// Determines whether this instance has changes
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Returns true at the first dirty node in declaration order; base.IsDirty is
				// consulted only when all six nodes are clean.
				return 
                        
                        _dPScreenCode.IsDirty ||
                        _dPAName.IsDirty ||
                        _dIName.IsDirty ||
                        _dP_Id.IsDirty ||
                        _dPA_Id.IsDirty ||
                        _dI_Id.IsDirty ||
						base.IsDirty;
			}
		}

		#endregion // Public Properties

		#region Constructor

		public GetPageConfigurationAllQueryResultSetModelGenerated()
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

			// Set after every child is added, using the concrete validator subclass since the
			// generated validator is abstract.
			this.Validator = new _Models.GetPageConfigurationAllQueryResultSetModelValidator();
		}

		#endregion // Constructor
	}

}
