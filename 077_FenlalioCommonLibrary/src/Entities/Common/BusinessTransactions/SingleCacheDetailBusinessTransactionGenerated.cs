/*
 * Abstract base that holds the typed Input and Output for the single-cache detail transaction and
 * forwards construction to BusinessTransaction. The three-argument constructor passes the fixed
 * name CommonLibrary.Common.SingleCacheDetail with isBillable false. The five-argument constructor
 * passes a caller-chosen name and billing flag instead. The subclass supplies ExecuteInternal.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// SingleCacheDetail Class
    /// </summary>
    public abstract class SingleCacheDetailBusinessTransactionGenerated 
        : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {

        /// <summary>
        /// Public Assign Constructor
        /// </summary>
        public SingleCacheDetailBusinessTransactionGenerated(
            Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Common.SingleCacheDetail", applicationInfo, sessionInfo, processInfo, false)
        {
           // This runs after BusinessTransaction has received the fixed name, the infos and the
           // false billing flag, because the base call completes before this body.
           SetEventInfo();
        }

        /// <summary>
        /// Public Constructor providing override for isBillable
        /// </summary>
        public SingleCacheDetailBusinessTransactionGenerated(
            string btName,
            Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
           // This is the same step on the custom-name path; a subclass constructor's own
           // SetEventInfo call runs after this body.
           SetEventInfo();
        }

        /// <summary>
        /// Input
        /// </summary>
        public SingleCacheDetailBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// OutPut
        /// </summary>
        public SingleCacheDetailBusinessTransactionOuput Output { get; set; }
    }
}
