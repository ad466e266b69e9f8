using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// Containter for a list of ServiceDirectInvitationConfigurationModel instances.
	///
	/// This class is an auto generated class!
	/// To provide custom implementation override this class in WELROBEX.CommonLibrary.MvcBase/MvcBase/AppProfiles/Models/ServiceDirectInvitationConfigurationModelCollection.cs!
	/// </summary>
	[Serializable]
	public abstract class ServiceDirectInvitationConfigurationModelCollectionGenerated : NodeBase<ServiceDirectInvitationConfigurationModel>
	{
		/// <summary>
        /// Creates a new instance of ServiceDirectInvitationConfigurationModelCollection.
        /// </summary>
		protected ServiceDirectInvitationConfigurationModelCollectionGenerated()
		{
		}
	}
}
