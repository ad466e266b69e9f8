using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	/// <summary>
	/// Represents value of a ServiceProvisionItemModelCollection tree node.
	/// </summary>
	[Serializable]
	public class ServiceProvisionItemModelValueNodeCollectionValueNode : ServiceProvisionItemModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
        /// Creates a new instance of ServiceProvisionItemModelValueNodeCollectionValueNode.
        /// </summary>
		public ServiceProvisionItemModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
}
