/*
 * Reads every DigestNotificationItem through the repository as a business transaction. The base
 * BusinessTransaction calls ExecuteInternal, which fills a new Output with the result of
 * DigestNotificationItemGenerated.Repository.GetAll for the GetAuditFields flag in Input. The
 * credit step then reports the run under Name plus "Event".
 */
using System;
using System.ServiceModel;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Repositories;
using Fenlalio.CommonLibrary.Common;
using System.IO.Compression;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Concurrent;

#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// Abstract part holding Input, Output and the query and credit steps.
    /// </summary>
    public abstract class DigestNotificationItemGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Fixed name "CommonLibrary.Communications.DigestNotificationItemGetAll", and the run is
        /// non-billable.
        /// </summary>
        public DigestNotificationItemGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base("CommonLibrary.Communications.DigestNotificationItemGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public DigestNotificationItemGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Must be set before execution, since ExecuteInternal reads GetAuditFields from it with no
        /// null check.
        /// </summary>
        public DigestNotificationItemGetAllBusinessTransactionInput Input { get; set; }

        public DigestNotificationItemGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A new Output per run, so no earlier result remains.
            this.Output = new DigestNotificationItemGetAllBusinessTransactionOuput();
            // GetAuditFields is forwarded as it stands, including null.
            this.Output.QueryResult = DigestNotificationItemGenerated.Repository.GetAll(this.Input.GetAuditFields);
        }

        /// <summary>
        /// Uses CreditInfoDetail as the detail when it is not blank, and otherwise UniqueId as a
        /// string.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(
                this.GetCreditParameterization(),                 
                this.GetCompanyCode(),
                this.GetUserCode(),
                this.Name + "Event",
                this.Name,
                !String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.CreditInfoDetail : this.UniqueId.ToString());
        }
    }
}
