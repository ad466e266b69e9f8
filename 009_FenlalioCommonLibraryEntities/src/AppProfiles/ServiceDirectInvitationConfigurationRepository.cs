/*
 * Exposes the generated repository as a concrete class that can be instantiated. Queries,
 * parameter building and stored procedure names all come from
 * ServiceDirectInvitationConfigurationRepositoryGenerated, and the database name is passed
 * straight through to it.
 */
using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;
using System.Data.Common;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Microsoft.SqlServer.Server;
using System.Diagnostics.Contracts;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles {
	public class ServiceDirectInvitationConfigurationRepository : ServiceDirectInvitationConfigurationRepositoryGenerated
	{
        public ServiceDirectInvitationConfigurationRepository(string databaseName) : base(databaseName) { }
    }
}
