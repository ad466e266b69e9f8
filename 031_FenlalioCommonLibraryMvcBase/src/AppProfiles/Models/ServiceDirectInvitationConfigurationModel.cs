/*
 * Concrete model for a service direct invitation configuration. It adds nothing beyond a
 * parameterless constructor that chains to the generated base, and it is the type that the
 * collection, value node, collection value node and validator in this folder are built around.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.Models;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class ServiceDirectInvitationConfigurationModel : ServiceDirectInvitationConfigurationModelGenerated
	{
		/// <summary>
		/// Creates a new instance of ServiceDirectInvitationConfigurationModel.
		/// </summary>
		public ServiceDirectInvitationConfigurationModel()
			: base()
		{
		}
	}
}
