using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	/// <summary>
	/// Represents value of a ServiceProvisionItemModel tree node.
	/// </summary>
	[Serializable]
	public class ServiceProvisionItemModelValueNode : ServiceProvisionItemModelValueNodeGenerated
	{
		/// <summary>
		/// Creates a new instance of ServiceProvisionItemModelValueNode.
		/// </summary>
		public ServiceProvisionItemModelValueNode()
			: base()
		{
		}
		/// <summary>
		/// Creates a new instance of ServiceProvisionItemModelValueNode.
		/// </summary>
		/// <param name="value">The ServiceProvisionItemModel instance.</param>
		public ServiceProvisionItemModelValueNode(ServiceProvisionItemModel value) 
			: base(value)
		{
		}
	}
}
