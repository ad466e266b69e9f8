/*
 * Wraps the generated transaction that lists NIEIndexDataAdditionalIndexInfo records and offers
 * three ways to build it. Execution creates a new output and sets QueryResult from the
 * repository's GetAll with Input.GetAuditFields, so Input must be assigned before running.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    public class NIEIndexDataAdditionalIndexInfoGetAllBusinessTransaction : NIEIndexDataAdditionalIndexInfoGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Takes the generated name CommonLibrary.Indexing.NIEIndexDataAdditionalIndexInfoGetAll
        /// and marks the call non-billable.
        /// </summary>
        public NIEIndexDataAdditionalIndexInfoGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Only the parent's application, session and process info carry over; the name and billing
        /// flag take the generated defaults.
        /// </summary>
        public NIEIndexDataAdditionalIndexInfoGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
            //This is for calls that are made within the active context of another parent BT - use this to maintain records and transaction integrity.
        }
        public NIEIndexDataAdditionalIndexInfoGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
