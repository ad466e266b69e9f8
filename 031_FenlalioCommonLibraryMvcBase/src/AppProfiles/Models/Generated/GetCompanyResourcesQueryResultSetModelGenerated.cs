/*
 * Models one row of a company-resources query result as a tree holding a single string node for
 * the resource name. The constructor creates the node, registers it as a child and installs the
 * concrete validator; IsDirty is true when that node or the base model reports a change.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using _Models = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// GetCompanyResourcesQueryResultSet MVC/Javascript model
	/// </summary>
	[Serializable]
	public abstract class GetCompanyResourcesQueryResultSetModelGenerated : MVCModelBase
	{
		#region Private Members

		private StringValueNode _resourceName;

		#endregion // Private Members

		#region Public Properties

		public virtual StringValueNode ResourceName
		{
			get { return _resourceName; }
			protected set
			{
				_resourceName = value;
			}
		}

		/// <summary>
		/// Determines whether this instance has changes
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The resource name node is checked first; base.IsDirty is read only when that
				// node is clean.
				return 
                        
                        _resourceName.IsDirty ||
						base.IsDirty;
			}
		}

		#endregion // Public Properties

		#region Constructor

		public GetCompanyResourcesQueryResultSetModelGenerated()
		{
			this.ResourceName = new StringValueNode();
			AddChildNode(this.ResourceName);

			this.Validator = new _Models.GetCompanyResourcesQueryResultSetModelValidator();
		}

		#endregion // Constructor
	}

}
