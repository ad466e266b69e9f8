using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Entities.Events.BusinessTransactions
{
#region Main Class

/// <summary>
/// Class ProcessReceiptEventBusinessTransactionGenerated
/// Represents the generated code for the ProcessReceiptEventBusinessTransaction
/// </summary>
public abstract class ProcessReceiptEventBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors

        /// <summary>
        /// Constructor for the ProcessReceiptEventBusinessTransaction
        /// </summary>
        public ProcessReceiptEventBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Events.ProcessReceiptEvent", applicationInfo, sessionInfo, processInfo, false)
        {
            // Runs after the base constructor, so base state is ready here.
            SetEventInfo();
        }


        /// <summary>
        /// Constructor 2
        /// </summary>
        public ProcessReceiptEventBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Property that represents the ProcessReceiptEventBusinessTransactionInput input argument
        /// </summary>
        public ProcessReceiptEventBusinessTransactionInput Input { get; set; }


        /// <summary>
        /// Property that represents the ProcessReceiptEventBusinessTransactionOuput output argument
        /// </summary>
        public ProcessReceiptEventBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Resolves committed version/credit operation before calling BoundaryCode
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // Whitespace-only detail counts as empty, so the transaction's UniqueId is used
            // instead and each credit entry still has a distinct detail.
            string detail = string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail;

            // The event action name is the transaction Name plus "Event", so
            // "CommonLibrary.Events.ProcessReceiptEvent" gives
            // "CommonLibrary.Events.ProcessReceiptEventEvent".
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), string.Concat(Name, "Event"), Name, detail);
        }


        #endregion
    }

#endregion

}
