/*
 * Base for the profile-import business transaction: it fixes the registered name, declares the
 * typed Input and Output the subclass works on, and books a credit event after a run. The
 * constructor without a name registers the transaction as non-billable under a fixed name. The
 * other constructor passes a caller-chosen name and billing flag through.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class ImportApplicationUserProfileBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Constructor that receives as arguments the <i>ApplicationInfo</i>, <i>SessionInfo</i> and <i>ProcessInfo</i> objects.
        /// </summary>
        /// <param name="applicationInfo">Application Info</param>
        /// <param name="sessionInfo">Session Info</param>
        /// <param name="processInfo">Process Info</param>
        public ImportApplicationUserProfileBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.ImportApplicationUserProfile", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public ImportApplicationUserProfileBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Set by the caller before execution; ExecuteInternal reads UploadedFileId from it.
        /// </summary>
        public ImportApplicationUserProfileBusinessTransactionInput Input
        {
            get; set;
        }
        public ImportApplicationUserProfileBusinessTransactionOuput Output
        {
            get; set;
        }

        /// <summary>
        /// Books the credit under the event name Name plus "Event". When CreditInfoDetail is null
        /// or whitespace, the transaction's UniqueId is sent as the detail instead.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
