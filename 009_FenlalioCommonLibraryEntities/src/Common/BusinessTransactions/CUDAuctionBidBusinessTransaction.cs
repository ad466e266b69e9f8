/*
 * Concrete create, update and delete transaction for AuctionBid records. Each constructor hands
 * its context to the generated base, where the save logic lives, and then calls SetEventInfo.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CUDAuctionBidBusinessTransaction : CUDAuctionBidBusinessTransactionGenerated
    {

        public CUDAuctionBidBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {

            SetEventInfo();
        }

        /// <summary>
        /// Child form that reuses the parent's application, session and process info. It keeps the
        /// base's default name and is not billable.
        /// </summary>
        public CUDAuctionBidBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {

            SetEventInfo();
        }

        public CUDAuctionBidBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {

            SetEventInfo();
        }
    }
}
