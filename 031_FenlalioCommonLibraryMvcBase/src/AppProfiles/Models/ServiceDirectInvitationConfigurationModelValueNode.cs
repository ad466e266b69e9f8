using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	/// <summary>
	/// Represents value of a ServiceDirectInvitationConfigurationModel tree node.
	/// </summary>
	[Serializable]
	public class ServiceDirectInvitationConfigurationModelValueNode : ServiceDirectInvitationConfigurationModelValueNodeGenerated
	{
		/// <summary>
		/// Creates a new instance of ServiceDirectInvitationConfigurationModelValueNode.
		/// </summary>
		public ServiceDirectInvitationConfigurationModelValueNode()
			: base()
		{
		}
		/// <summary>
		/// Creates a new instance of ServiceDirectInvitationConfigurationModelValueNode.
		/// </summary>
		/// <param name="value">The ServiceDirectInvitationConfigurationModel instance.</param>
		public ServiceDirectInvitationConfigurationModelValueNode(ServiceDirectInvitationConfigurationModel value) 
			: base(value)
		{
		}
	}
}
