using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	/// <summary>
	/// Represents value of a ServiceDirectInvitationConfigurationModelCollection tree node.
	/// </summary>
	[Serializable]
	public class ServiceDirectInvitationConfigurationModelValueNodeCollectionValueNode : ServiceDirectInvitationConfigurationModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
        /// Creates a new instance of ServiceDirectInvitationConfigurationModelValueNodeCollectionValueNode.
        /// </summary>
		public ServiceDirectInvitationConfigurationModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
}
