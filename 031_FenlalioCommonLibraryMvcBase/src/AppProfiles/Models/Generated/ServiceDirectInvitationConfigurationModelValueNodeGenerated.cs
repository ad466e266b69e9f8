using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// Value node for a ServiceDirectInvitationConfigurationModel instance.
	///
	/// This class is an auto generated class!
	/// To provide custom implementation override this class in WELROBEX.CommonLibrary.MvcBase/MvcBase/AppProfiles/Models/ServiceDirectInvitationConfigurationModelValueNode.cs!
	/// </summary>
	[Serializable]
	public abstract class ServiceDirectInvitationConfigurationModelValueNodeGenerated : MVCEntityModelValueNodeBase<ServiceDirectInvitationConfigurationModel>
	{
		/// <summary>
		/// Creates a new instance of ServiceDirectInvitationConfigurationModelValueNode.
		/// </summary>
		public ServiceDirectInvitationConfigurationModelValueNodeGenerated()
		{
		}
		/// <summary>
		/// Creates a new instance of ServiceDirectInvitationConfigurationModelValueNode.
		/// </summary>
		/// <param name="value">The ServiceDirectInvitationConfigurationModel instance.</param>
		public ServiceDirectInvitationConfigurationModelValueNodeGenerated(ServiceDirectInvitationConfigurationModel value) :
			base(value)
		{
		}
	}
}
