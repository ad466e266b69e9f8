/*
 * Retrieves all CustomMailMessage entities via the repository, run as a business transaction. A
 * caller creates CustomMailMessageGetAllBusinessTransaction and sets Input, and the base
 * BusinessTransaction then runs ExecuteInternal and the credit step. ExecuteInternal builds a new
 * Output whose QueryResult is what CustomMailMessageGenerated.Repository.GetAll returns for the
 * GetAuditFields flag. CreditQueueManagement reports the run under Name plus "Event".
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
    /// Abstract holder of Input, Output and the query and credit steps. Callers use the subclass
    /// below.
    /// </summary>
    public abstract class CustomMailMessageGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Fixed name "CommonLibrary.Communications.CustomMailMessageGetAll", and the run is
        /// non-billable.
        /// </summary>
        public CustomMailMessageGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base("CommonLibrary.Communications.CustomMailMessageGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Allows any name and billing choice.
        /// </summary>
        public CustomMailMessageGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Must be assigned before execution, since GetAuditFields is read from it with no null
        /// check.
        /// </summary>
        public CustomMailMessageGetAllBusinessTransactionInput Input { get; set; }

        public CustomMailMessageGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Creating Output anew each run drops any result from an earlier execution.
            this.Output = new CustomMailMessageGetAllBusinessTransactionOuput();
            // The nullable flag reaches GetAll untouched, and its meaning when null rests with the
            // repository.
            this.Output.QueryResult = CustomMailMessageGenerated.Repository.GetAll(this.Input.GetAuditFields);
        }

        /// <summary>
        /// The credit detail is CreditInfoDetail if it holds non-whitespace text, and otherwise
        /// UniqueId as a string.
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

    /// <summary>
    /// Concrete transaction for callers.
    /// </summary>
    public class CustomMailMessageGetAllBusinessTransaction : CustomMailMessageGetAllBusinessTransactionGenerated
    {
        public CustomMailMessageGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
        {
            // Repeats the SetEventInfo call already made by the base constructor.
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes ApplicationInfo, SessionInfo and ProcessInfo from a parent, which must not be
        /// null, and keeps the fixed name and non-billable flag.
        /// </summary>
        public CustomMailMessageGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CustomMailMessageGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    public class CustomMailMessageGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Left null, it is still forwarded to GetAll as null.
        /// </summary>
        public Nullable<Boolean> GetAuditFields { get; set; }
    }

    public class CustomMailMessageGetAllBusinessTransactionInput : CustomMailMessageGetAllBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// QueryResult carries the repository's list exactly as returned.
    /// </summary>
    public class CustomMailMessageGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public CustomList<Fenlalio.CommonLibrary.Entities.Communications.CustomMailMessage> QueryResult { get; set; }
    }

    public class CustomMailMessageGetAllBusinessTransactionOuput : CustomMailMessageGetAllBusinessTransactionOuputGenerated
    {
    }
}
