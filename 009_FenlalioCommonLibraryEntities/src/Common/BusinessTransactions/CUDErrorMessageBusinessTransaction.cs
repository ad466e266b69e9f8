/*
 * Writes each reported error as one row in the common database, calling the insert procedure once
 * per item. Nothing is read back and nothing is returned to the caller.
 */
using System.Data;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Stores the error reports sent from the report page in the common database.
    /// </summary>
    public class CUDErrorMessageBusinessTransaction : BusinessTransaction
    {
        /// <summary>
        /// Runs under a fixed transaction name and is not billable; SetEventInfo is called once the
        /// base is set up.
        /// </summary>
        public CUDErrorMessageBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.CUDErrorMessage", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo(); }

        public CustomList<ErrorMessageCreateDataContract> EntitiesToCreate { get; set; }

        protected override void ExecuteInternal()
        {
            // A null list does nothing, and neither does an empty one.
            if (EntitiesToCreate == null)
                return;
            foreach (ErrorMessageCreateDataContract error in EntitiesToCreate)
            {
                // A fresh collection per error, so one call's values never reach the next.
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("Title", DbType.String, error.Title);
                parameters.AddInParameter("Detail", DbType.String, error.Detail);
                parameters.AddInParameter("StackTrace", DbType.String, error.StackTrace);
                parameters.AddInParameter("PageId", DbType.String, error.PageId);
                parameters.AddInParameter("CurrentUrl", DbType.String, error.CurrentUrl);
                parameters.AddInParameter("MarketplaceName", DbType.String, error.MarketplaceName);
                parameters.AddInParameter("ErrorDateTime", DbType.DateTime, error.ErrorDateTime);
                // The reader callback is empty: the procedure runs only for its insert, and any
                // result set is ignored.
                Repository.ExecuteReader(CommonSettings.CommonDataBaseName, "[dbo].[ErrorMessageInsert]", parameters, dr => { });
            }
        }
    }
}
