/*
 * Reads every file-base configuration row from the common database and exposes the rows as a list
 * of data contracts. Only the maximum upload size in megabytes is filled in each contract.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Reads the file-base configurations (the upload size limit the document controllers check)
    /// from the common database.
    /// </summary>
    public class FileBaseConfigurationsGetAllBusinessTransaction : BusinessTransaction
    {
        public FileBaseConfigurationsGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.FileBaseConfigurationsGetAll", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo(); }

        public FileBaseConfigurationsGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is rebuilt on every run, so QueryResult is an empty list, not null, when the
            // procedure returns no rows.
            Output = new FileBaseConfigurationsGetAllBusinessTransactionOuput();
            Output.QueryResult = new CustomList<FileBaseConfigurationsDataContract>();
            Repository.ExecuteReader(CommonSettings.CommonDataBaseName, "[dbo].[FileBaseConfigurationsGetAll]", dr =>
            {
                while (dr.Read())
                {
                    // Adds one contract per row, in reader order. Convert.ToDecimal throws on a
                    // NULL column, so the procedure must return a value for every row.
                    Output.QueryResult.Add(new FileBaseConfigurationsDataContract { MaxAllowedFileSizeInMegaBytes = Convert.ToDecimal(dr["MaxAllowedFileSizeInMegaBytes"]) });
                }
            });
        }
    }

    /// <summary>
    /// Carries the rows read by the transaction above.
    /// </summary>
    public class FileBaseConfigurationsGetAllBusinessTransactionOuput : BusinessTransactionOutput
    {
        public CustomList<FileBaseConfigurationsDataContract> QueryResult { get; set; }
    }
}
