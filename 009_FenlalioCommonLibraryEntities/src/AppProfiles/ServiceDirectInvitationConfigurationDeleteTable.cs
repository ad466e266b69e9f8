/*
 * Carries the long Id values of ServiceDirectInvitationConfiguration rows to delete, and adds
 * nothing beyond handing that sequence to the DeleteTable base constructor.
 */
using System.Collections.Generic;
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
	public class ServiceDirectInvitationConfigurationDeleteTable : DeleteTable
	{
        /// <summary>
        /// The sequence is passed through as given, without being checked or copied here.
        /// </summary>
        public ServiceDirectInvitationConfigurationDeleteTable(IEnumerable<long> items) : base(items) { }
    }
}
