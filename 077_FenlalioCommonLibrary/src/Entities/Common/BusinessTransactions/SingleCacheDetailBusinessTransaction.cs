/*
 * Runs one cache lookup as a business transaction. The caller builds it from application, session
 * and process info or from a parent transaction, then sets Input.CacheClassName. ExecuteInternal
 * then stores the string returned by CacheInvalidationManager in Output.Result. Construction goes
 * through the generated base, which fixes the transaction name and makes it non-billable unless
 * the five-argument constructor supplies both.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.Caching;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// SingleCacheDetail Class
    /// </summary>
    public class SingleCacheDetailBusinessTransaction : SingleCacheDetailBusinessTransactionGenerated
    {
        #region Custom Constructor

        /// <summary>
        /// Constructor Assiging External References (Application Info, Session Info and Process Info
        /// </summary>
        public SingleCacheDetailBusinessTransaction(
                Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo
                )
            : base (applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor body finishes before this line, so the name and the three infos
            // are already handed to BusinessTransaction when SetEventInfo runs.
            SetEventInfo();
        }

        /// <summary>
            /// Constructor Supplying a BusinessTransaction to be the parent of the current businessTransaction instance
            /// </summary>
            public SingleCacheDetailBusinessTransaction(
                Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent
                )
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Only the parent's three infos are passed on, and this code keeps no reference to the
            // parent. A null parent throws while the base arguments are evaluated.
            SetEventInfo();
        }

        /// <summary>
        /// Public Constructor providing override for isBillable
        /// </summary>
        public SingleCacheDetailBusinessTransaction(
            string btName,
            Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
            bool isBillable
            )
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion

        #region Business Logic

        /// <summary>
        /// SingleCacheDetail Method
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Each run creates a new output object and replaces any earlier one. If the lookup
            // below throws, Output is left holding a null Result.
            Output = new SingleCacheDetailBusinessTransactionOuput();
            // No constructor assigns Input, so the caller must set it before execution or this
            // line throws.
            Output.Result = CacheInvalidationManager.GetCurrentApplicationSingleCacheInstanceInfo(Input.CacheClassName);
        }
        #endregion
    }
}
