using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// Value node for a ServiceProvisionItemModel instance.
	///
	/// This class is an auto generated class!
	/// To provide custom implementation override this class in WELROBEX.CommonLibrary.MvcBase/MvcBase/AppProfiles/Models/ServiceProvisionItemModelValueNode.cs!
	/// </summary>
	[Serializable]
	public abstract class ServiceProvisionItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<ServiceProvisionItemModel>
	{
		/// <summary>
		/// Creates a new instance of ServiceProvisionItemModelValueNode.
		/// </summary>
		public ServiceProvisionItemModelValueNodeGenerated()
		{
		}
		/// <summary>
		/// Creates a new instance of ServiceProvisionItemModelValueNode.
		/// </summary>
		/// <param name="value">The ServiceProvisionItemModel instance.</param>
		public ServiceProvisionItemModelValueNodeGenerated(ServiceProvisionItemModel value) :
			base(value)
		{
		}
	}
}
