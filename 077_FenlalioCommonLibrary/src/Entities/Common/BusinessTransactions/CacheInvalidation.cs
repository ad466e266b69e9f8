/*
 * Invalidates cached entries of the current application for one cache class, taking either a
 * single key or a comma-separated list of keys. Each key leads to one call to
 * CacheInvalidationManager with the same class name, and afterwards the transaction turns off its
 * log creation.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Caching;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CacheInvalidationBusinessTransaction : CacheInvalidationBusinessTransactionGenerated
    {
        public CacheInvalidationBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public CacheInvalidationBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CacheInvalidationBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            Output = new CacheInvalidationBusinessTransactionOuput();

            // A null, empty or comma-free key is passed as is in a single call, so a null or empty
            // key still reaches the manager; for example "Key1" gives one call with "Key1".
            if (string.IsNullOrEmpty(Input.CacheKey) || !Input.CacheKey.Contains(","))
            {
                CacheInvalidationManager.InvalidateCurrentApplicationSingleCacheInstance(Input.CacheClassName, Input.CacheKey);
            }
            else
            {
                // Splits on commas only; "a,b,c" leads to three calls with "a", "b" and "c", in
                // list order.
                var listOfKeys = Input.CacheKey.Split(',').ToStringList();

                foreach (var item in listOfKeys)
                {
                    CacheInvalidationManager.InvalidateCurrentApplicationSingleCacheInstance(Input.CacheClassName, item);
                }
            }

            // Set only after every invalidation returns; if one of them throws, this line is not
            // reached and the flag keeps its earlier value.
            this.ShouldCreateLog = false;
        }
    }
    public class CacheInvalidationBusinessTransactionInput : CacheInvalidationBusinessTransactionInputGenerated
    {
        public CacheInvalidationBusinessTransactionInput()
        {
        }

    }

    public class CacheInvalidationBusinessTransactionOuput : CacheInvalidationBusinessTransactionOuputGenerated
    {
        public CacheInvalidationBusinessTransactionOuput()
            : base()
        {

        }
    }
}
