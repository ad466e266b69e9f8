/*
 * Fetches every CustomMailContact through the repository, run as a business transaction. A caller
 * constructs CustomMailContactGetAllBusinessTransaction and sets Input, then the base
 * BusinessTransaction runs ExecuteInternal followed by its credit step. ExecuteInternal creates a
 * fresh Output and stores in it whatever CustomMailContactGenerated.Repository.GetAll returns for
 * the given GetAuditFields flag. CreditQueueManagement reports the run under Name plus "Event".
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
    /// Abstract part holding Input, Output and the query and credit logic. Callers construct the
    /// subclass at the end of the file.
    /// </summary>
    public abstract class CustomMailContactGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Fixed name "CommonLibrary.Communications.CustomMailContactGetAll", and the run is
        /// non-billable.
        /// </summary>
        public CustomMailContactGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base("CommonLibrary.Communications.CustomMailContactGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Caller picks the name and billable flag.
        /// </summary>
        public CustomMailContactGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Must be non-null when ExecuteInternal runs, since it reads GetAuditFields without a
        /// check.
        /// </summary>
        public CustomMailContactGetAllBusinessTransactionInput Input { get; set; }

        public CustomMailContactGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is replaced on each execution, so a result left from an earlier run is
            // discarded.
            this.Output = new CustomMailContactGetAllBusinessTransactionOuput();
            // GetAuditFields is passed on unchanged, including null, so the repository alone
            // decides how an unset flag is treated.
            this.Output.QueryResult = CustomMailContactGenerated.Repository.GetAll(this.Input.GetAuditFields);
        }

        /// <summary>
        /// Sends the credit event with CreditInfoDetail as detail when it is not blank, and
        /// otherwise with UniqueId as a string.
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
    /// Concrete transaction that callers instantiate.
    /// </summary>
    public class CustomMailContactGetAllBusinessTransaction : CustomMailContactGetAllBusinessTransactionGenerated
    {
        public CustomMailContactGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
        {
            // Second call of SetEventInfo, since the base constructor made the first.
            this.SetEventInfo();
        }

        /// <summary>
        /// Inherits context from parent, which must not be null, and keeps the fixed name and
        /// non-billable flag.
        /// </summary>
        public CustomMailContactGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CustomMailContactGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    public class CustomMailContactGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable, so callers can leave it unset, and it reaches GetAll as it stands.
        /// </summary>
        public Nullable<Boolean> GetAuditFields { get; set; }
    }

    public class CustomMailContactGetAllBusinessTransactionInput : CustomMailContactGetAllBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// QueryResult holds the list exactly as the repository returned it.
    /// </summary>
    public class CustomMailContactGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public CustomList<Fenlalio.CommonLibrary.Entities.Communications.CustomMailContact> QueryResult { get; set; }
    }

    public class CustomMailContactGetAllBusinessTransactionOuput : CustomMailContactGetAllBusinessTransactionOuputGenerated
    {
    }
}
