/*
 * Concrete transaction that loads every opportunities digest item. The constructors only choose
 * the name and billability passed to the base class, which does the query and credit work, and
 * then call SetEventInfo again.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class OpportunitiesDigestItemGetAllBusinessTransaction : OpportunitiesDigestItemGetAllBusinessTransactionGenerated
    {
#region Constructor
        public OpportunitiesDigestItemGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                               Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                               Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base( applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Child transaction that shares the parent's application, session and process info; a null
        /// parent throws NullReferenceException.
        /// </summary>
        public OpportunitiesDigestItemGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Used when the caller needs a name or billing setting other than the defaults fixed by
        /// the three-argument path.
        /// </summary>
        public OpportunitiesDigestItemGetAllBusinessTransaction(string btName, 
            Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
            bool isBillable)
            : base( btName, applicationInfo, sessionInfo, processInfo,  isBillable)
        {
            SetEventInfo();
        }
#endregion
    }
}
