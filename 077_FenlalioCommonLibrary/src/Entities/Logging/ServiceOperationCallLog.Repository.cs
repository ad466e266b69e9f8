/*
 * Concrete repository for call-log entities. It hands the database name to its generated base
 * class and overrides two log switches so that both always return false.
 */
using System.Data.Common;
using System.Transactions;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;

using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
    public class ServiceOperationCallLogRepository : ServiceOperationCallLogRepositoryGenerated
    {			
		
		public ServiceOperationCallLogRepository(string databaseName):base(databaseName)
		{
		}
        
        /// <summary>
        /// This is a protected override and the next switch is public, so they can only be changed
        /// through different access paths.
        /// </summary>
        protected override bool ShouldCreateNIELog
        {
            get
            {
                return false;
            }
        }

        public override bool ShouldCreateStoredProcedureLogs
        {
            get
            {
                return false;
            }
        }		
    }
}
