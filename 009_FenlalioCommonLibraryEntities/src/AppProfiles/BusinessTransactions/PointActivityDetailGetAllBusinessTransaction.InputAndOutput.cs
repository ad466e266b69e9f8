/*
 * Defines the request and response for reading every point activity detail. The input holds only
 * an optional audit-fields flag, and the output holds the resulting list.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    // CommonLibrary - BusinessTransaction - Generated - Start
    #region Classes

    public class PointActivityDetailGetAllBusinessTransactionInput : PointActivityDetailGetAllBusinessTransactionInputGenerated
    {
        public PointActivityDetailGetAllBusinessTransactionInput()
        { }
    }

    public class PointActivityDetailGetAllBusinessTransactionOuput : PointActivityDetailGetAllBusinessTransactionOuputGenerated
    {
        public PointActivityDetailGetAllBusinessTransactionOuput()
        { }
    }

    public class PointActivityDetailGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable, so a caller can leave it unset and null is passed straight to the repository's
        /// GetAll.
        /// </summary>
        public Nullable<bool> GetAuditFields { get; set; }
    }

    public class PointActivityDetailGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<PointActivityDetail> QueryResult { get; set; }
    }
    #endregion Classes
    // CommonLibrary - BusinessTransaction - Generated - Stop

}
