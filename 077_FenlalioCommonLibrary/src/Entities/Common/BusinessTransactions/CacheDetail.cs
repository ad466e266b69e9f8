/*
 * Reports the cache instances of the current application: executing the transaction asks
 * CacheInvalidationManager for a text description and stores it as the output's Result. The input
 * type has no members, and the constructors only chain to the generated base and call
 * SetEventInfo.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Caching;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CacheDetailBusinessTransaction : CacheDetailBusinessTransactionGenerated
    {
        public CacheDetailBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public CacheDetailBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CacheDetailBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Input is never read here, so the transaction runs even if Input was never set.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new CacheDetailBusinessTransactionOuput();

            // The output is created first and then filled with whatever string the cache manager
            // returns.
            Output.Result = CacheInvalidationManager.GetCurrentApplicationCacheInstancesInfo();
        }
    }
    public class CacheDetailBusinessTransactionInput : CacheDetailBusinessTransactionInputGenerated
    {
        public CacheDetailBusinessTransactionInput()
        {
        }

    }

    public class CacheDetailBusinessTransactionOuput : CacheDetailBusinessTransactionOuputGenerated
    {
        public CacheDetailBusinessTransactionOuput()
            : base()
        {

        }
    }
}
