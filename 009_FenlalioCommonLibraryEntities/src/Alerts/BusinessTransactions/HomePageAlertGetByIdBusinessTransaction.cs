using System;
using System.Security;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Generated custom business transaction <see cref="HomePageAlertGetById"/>.
    /// </summary>
    public abstract class HomePageAlertGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        #region [ Constructors ]
        /// <summary>
        /// Creates a new business transaction "CommonLibrary.Alerts.HomePageAlertGetById" for the application <paramref name="applicationInfo"/>.
        /// </summary>
        /// <param name="applicationInfo">The application info</param>
        /// <param name="sessionInfo">The session info</param>
        /// <param name="processInfo">The process info</param>
        public HomePageAlertGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Alerts.HomePageAlertGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Both constructors here and in the derived class call SetEventInfo, so a single
            // construction runs it more than once; it must stay safe to repeat.
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of <see cref="HomePageAlertGetByIdBusinessTransaction"/> for the application <paramref name="applicationInfo"/>.
        /// </summary>
        /// <param name="btName">The business transaction name</param>
        /// <param name="applicationInfo">The application info</param>
        /// <param name="sessionInfo">The session info</param>
        /// <param name="processInfo">The process info</param>
        /// <param name="isBillable">Whether the business transaction is billable</param>
        public HomePageAlertGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Name and billing flag come from the caller; the other constructor fixes the name and
            // always passes false for billing.
            SetEventInfo();
        }
        #endregion

        #region [ Input/Output definition ]
        /// <summary>
        /// Input <see cref="HomePageAlertGetByIdBusinessTransactionInput"/>.
        /// </summary>
        public new HomePageAlertGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Output <see cref="HomePageAlertGetByIdBusinessTransactionOuput"/>.
        /// </summary>
        public new HomePageAlertGetByIdBusinessTransactionOuput Output { get; set; }
        #endregion
        /// <summary>
        /// Execute Main Logic for HomePageAlertGetById
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is replaced before the query runs, so a failing repository call leaves a
            // fresh empty output instead of an earlier result.
            Output = new HomePageAlertGetByIdBusinessTransactionOuput();
            /*
            implementation start
            */
            Output.QueryResult = HomePageAlertGenerated.Repository
                .GetById(Input.Id, Input.GetAuditFields);

            /*
            implementation end
            */

        }
        /// <summary>
        /// Credits the event under this transaction's name with "Event" appended, keyed by the
        /// company and user codes.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // When CreditInfoDetail is blank, the transaction's UniqueId is sent as the detail, so
            // the credit event always carries a non-blank key.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
    /// <summary>
    /// Custom business transaction <see cref="HomePageAlertGetById"/>.
    /// </summary>
    public class HomePageAlertGetByIdBusinessTransaction : HomePageAlertGetByIdBusinessTransactionGenerated
    {
        #region [ Constructors ]
        /// <summary>
        /// Creates a new business transaction "CommonLibrary.Alerts.HomePageAlertGetById" for the application <paramref name="applicationInfo"/>.
        /// </summary>
        /// <param name="applicationInfo">The application info</param>
        /// <param name="sessionInfo">The session info</param>
        /// <param name="processInfo">The process info</param>
        public HomePageAlertGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Runs after the base constructor's own SetEventInfo call, so any event settings
            // chosen here win.
            SetEventInfo();
        }

        /// <summary>
        /// Creates a new instance of <see cref="HomePageAlertGetByIdBusinessTransaction"/> from parent.
        /// </summary>
        /// <param name="parent">The parent for which we are creating the BT</param>
        public HomePageAlertGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Only the parent's application, session and process info are carried over; the name,
            // billing flag and input are not.
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of <see cref="HomePageAlertGetByIdBusinessTransaction"/> for the application <paramref name="applicationInfo"/>.
        /// </summary>
        /// <param name="btName">The business transaction name</param>
        /// <param name="applicationInfo">The application info</param>
        /// <param name="sessionInfo">The session info</param>
        /// <param name="processInfo">The process info</param>
        /// <param name="isBillable">Whether the business transaction is billable</param>
        public HomePageAlertGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The billing flag is honoured only through this constructor; the other two always
            // create a non-billable transaction.
            SetEventInfo();
        }
        #endregion

    }
}
