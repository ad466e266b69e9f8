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
    /// Generated custom business transaction <see cref="InitChangePasswordModel"/>.
    /// </summary>
    public abstract class InitChangePasswordModelBusinessTransactionGenerated : BusinessTransaction
    {
        #region [ Constructors ]
        /// <summary>
        /// Creates a new business transaction "CommonLibrary.Alerts.InitChangePasswordModel" for the application <paramref name="applicationInfo"/>.
        /// </summary>
        /// <param name="applicationInfo">The application info</param>
        /// <param name="sessionInfo">The session info</param>
        /// <param name="processInfo">The process info</param>
        public InitChangePasswordModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Alerts.InitChangePasswordModel", applicationInfo, sessionInfo, processInfo, false)
        {
            // The generated class declares no ExecuteInternal; the derived class must supply it.
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of <see cref="InitChangePasswordModelBusinessTransaction"/> for the application <paramref name="applicationInfo"/>.
        /// </summary>
        /// <param name="btName">The business transaction name</param>
        /// <param name="applicationInfo">The application info</param>
        /// <param name="sessionInfo">The session info</param>
        /// <param name="processInfo">The process info</param>
        /// <param name="isBillable">Whether the business transaction is billable</param>
        public InitChangePasswordModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Name and billing flag come from the caller; the other constructor fixes the name and
            // always passes false for billing.
            SetEventInfo();
        }
        #endregion

        #region [ Input/Output definition ]
        /// <summary>
        /// Input <see cref="InitChangePasswordModelBusinessTransactionInput"/>.
        /// </summary>
        public new InitChangePasswordModelBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Output <see cref="InitChangePasswordModelBusinessTransactionOuput"/>.
        /// </summary>
        public new InitChangePasswordModelBusinessTransactionOuput Output { get; set; }
        #endregion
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
    /// Custom business transaction <see cref="InitChangePasswordModel"/>.
    /// </summary>
    public class InitChangePasswordModelBusinessTransaction : InitChangePasswordModelBusinessTransactionGenerated
    {
        #region [ Constructors ]
        /// <summary>
        /// Creates a new business transaction "CommonLibrary.Alerts.InitChangePasswordModel" for the application <paramref name="applicationInfo"/>.
        /// </summary>
        /// <param name="applicationInfo">The application info</param>
        /// <param name="sessionInfo">The session info</param>
        /// <param name="processInfo">The process info</param>
        public InitChangePasswordModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Runs after the base constructor's own SetEventInfo call, so any event settings
            // chosen here win.
            SetEventInfo();
        }

        /// <summary>
        /// Creates a new instance of <see cref="InitChangePasswordModelBusinessTransaction"/> from parent.
        /// </summary>
        /// <param name="parent">The parent for which we are creating the BT</param>
        public InitChangePasswordModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Only the parent's application, session and process info are carried over; the name,
            // billing flag and input are not.
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of <see cref="InitChangePasswordModelBusinessTransaction"/> for the application <paramref name="applicationInfo"/>.
        /// </summary>
        /// <param name="btName">The business transaction name</param>
        /// <param name="applicationInfo">The application info</param>
        /// <param name="sessionInfo">The session info</param>
        /// <param name="processInfo">The process info</param>
        /// <param name="isBillable">Whether the business transaction is billable</param>
        public InitChangePasswordModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The billing flag is honoured only through this constructor; the other two always
            // create a non-billable transaction.
            SetEventInfo();
        }
        #endregion

        /// <summary>
        /// Input is never read and the input type has no members, so the transaction needs no
        /// caller data.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Every output field stays at its default, null here, so callers get a blank
            // change-password model.
            Output = new InitChangePasswordModelBusinessTransactionOuput();


        }
    }
}
