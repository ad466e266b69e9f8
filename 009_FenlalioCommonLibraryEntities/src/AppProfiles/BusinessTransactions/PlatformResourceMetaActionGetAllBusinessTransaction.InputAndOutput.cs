/*
 * Defines the request and response for reading every platform resource meta action. The input
 * holds only an optional audit-fields flag, and the output holds the resulting list. Each public
 * class has an empty body and takes all of its members from the class it inherits.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    // CommonLibrary - BusinessTransaction - Generated - Start
    #region Classes

    public class PlatformResourceMetaActionGetAllBusinessTransactionInput : PlatformResourceMetaActionGetAllBusinessTransactionInputGenerated
    {
        public PlatformResourceMetaActionGetAllBusinessTransactionInput()
        { }
    }

    public class PlatformResourceMetaActionGetAllBusinessTransactionOuput : PlatformResourceMetaActionGetAllBusinessTransactionOuputGenerated
    {
        public PlatformResourceMetaActionGetAllBusinessTransactionOuput()
        { }
    }

    public class PlatformResourceMetaActionGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable, so a caller can leave it unset and null is passed straight to the repository's
        /// GetAll.
        /// </summary>
        public Nullable<bool> GetAuditFields { get; set; }
    }

    public class PlatformResourceMetaActionGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<PlatformResourceMetaAction> QueryResult { get; set; }
    }
    #endregion Classes
    // CommonLibrary - BusinessTransaction - Generated - Stop

}
