/*
 * Concrete repository for stored procedure logs, built on the generated base from a database name.
 * Both overridden flags return false for this repository: ShouldCreateNIELog and
 * ShouldCreateStoredProcedureLogs.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Logging;
using Microsoft.SqlServer.Server;
using System.Data.SqlClient;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
    public class StoredProcedureLogRepository : StoredProcedureLogRepositoryGenerated
    {
        #region Constructors

        public StoredProcedureLogRepository(string databaseName)
            : base(databaseName)
        { }

        #endregion

        #region Overrides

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

        #endregion
    }
}
