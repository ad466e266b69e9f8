using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	/// <summary>
	/// Containter for a list of ServiceDirectInvitationConfigurationModel instances.
	/// </summary>
	[Serializable]
	public class ServiceDirectInvitationConfigurationModelCollection : ServiceDirectInvitationConfigurationModelCollectionGenerated
	{
		/// <summary>
        /// Creates a new instance of ServiceDirectInvitationConfigurationModelCollection.
        /// </summary>
		public ServiceDirectInvitationConfigurationModelCollection()
			: base()
		{
		}
	}
}
