/*
 * Concrete serializable entity whose fields, repository access, persistence and serialization all
 * come from its abstract generated base; it adds no members of its own.
 */
using System;
using System.Data.SqlClient;
using System.Resources;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles {
	[System.Serializable]
	public class ServiceDirectInvitationConfiguration : ServiceDirectInvitationConfigurationGenerated {

		/// <summary>
		/// The base Clone methods create copies through this parameterless constructor.
		/// </summary>
		public ServiceDirectInvitationConfiguration() : base()
		{
		}
	}

}
