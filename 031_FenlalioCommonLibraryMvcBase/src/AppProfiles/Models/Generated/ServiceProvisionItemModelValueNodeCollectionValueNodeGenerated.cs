using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// Value node for a ServiceProvisionItemModelValueNode instance.
	///
	/// This class is an auto generated class!
	/// To provide custom implementation override this class in WELROBEX.CommonLibrary.MvcBase/MvcBase/AppProfiles/Models/ServiceProvisionItemModelValueNodeCollectionValueNode.cs!
	/// </summary>
	[Serializable]
	public abstract class ServiceProvisionItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ServiceProvisionItemModelValueNode, ServiceProvisionItemModel>
	{
		/// <summary>
        /// Creates a new instance of ServiceProvisionItemModelValueNodeCollectionValueNode.
        /// </summary>
		protected ServiceProvisionItemModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
