/*
 * Defines the request and response for reading one point activity detail by id. The input holds
 * the id and an optional audit-fields flag, and the output holds the single entity that was read.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    // CommonLibrary - BusinessTransaction - Generated - Start
    #region Classes

    public class PointActivityDetailGetByIdBusinessTransactionInput : PointActivityDetailGetByIdBusinessTransactionInputGenerated
    {
        public PointActivityDetailGetByIdBusinessTransactionInput()
        { }
    }

    public class PointActivityDetailGetByIdBusinessTransactionOuput : PointActivityDetailGetByIdBusinessTransactionOuputGenerated
    {
        public PointActivityDetailGetByIdBusinessTransactionOuput()
        { }
    }

    public class PointActivityDetailGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// A plain long, so an id that is never set is 0, and 0 is passed to the repository.
        /// </summary>
        public long Id { get; set; }
        public Nullable<bool> GetAuditFields { get; set; }
    }

    public class PointActivityDetailGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public PointActivityDetail QueryResult { get; set; }
    }
    #endregion Classes
    // CommonLibrary - BusinessTransaction - Generated - Stop

}
