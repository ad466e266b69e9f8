/*
 * Loads one CustomMailContact by id through the repository as a business transaction. A caller
 * builds CustomMailContactGetByIdBusinessTransaction, sets Input.Id and optionally GetAuditFields,
 * and the base BusinessTransaction calls ExecuteInternal and then the credit step. ExecuteInternal
 * puts a new Output in place and stores the result of
 * CustomMailContactGenerated.Repository.GetById in QueryResult. CreditQueueManagement reports the
 * run under Name plus "Event".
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
    /// Abstract part holding Input, Output and the lookup and credit logic. The concrete subclass
    /// follows it.
    /// </summary>
    public abstract class CustomMailContactGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Fixed name "CommonLibrary.Communications.CustomMailContactGetById", and the run is
        /// non-billable.
        /// </summary>
        public CustomMailContactGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base("CommonLibrary.Communications.CustomMailContactGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Caller chooses the name and the billing flag.
        /// </summary>
        public CustomMailContactGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Required before execution, because ExecuteInternal reads Id and GetAuditFields from it
        /// without a null check.
        /// </summary>
        public CustomMailContactGetByIdBusinessTransactionInput Input { get; set; }

        public CustomMailContactGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A fresh Output on each run means earlier results never linger.
            this.Output = new CustomMailContactGetByIdBusinessTransactionOuput();
            // Id and GetAuditFields go to GetById unchanged, so the repository's own handling
            // decides what comes back for an id it does not find.
            this.Output.QueryResult = CustomMailContactGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }

        /// <summary>
        /// Uses CreditInfoDetail as the event detail when it is not blank, and otherwise falls back
        /// to UniqueId as a string.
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
    /// Concrete form that callers construct.
    /// </summary>
    public class CustomMailContactGetByIdBusinessTransaction : CustomMailContactGetByIdBusinessTransactionGenerated
    {
        public CustomMailContactGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo runs here after already running in the base constructor.
            this.SetEventInfo();
        }

        /// <summary>
        /// Copies the three context objects from parent, which must be non-null. The name stays
        /// fixed and the run non-billable.
        /// </summary>
        public CustomMailContactGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CustomMailContactGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    public class CustomMailContactGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// A long that defaults to 0 when the caller never sets it, and 0 is then passed to
        /// GetById.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Nullable and forwarded as is, so an unset value reaches the repository as null.
        /// </summary>
        public Nullable<Boolean> GetAuditFields { get; set; }
    }

    public class CustomMailContactGetByIdBusinessTransactionInput : CustomMailContactGetByIdBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// QueryResult is a single entity, unlike the list returned by the GetAll transactions.
    /// </summary>
    public class CustomMailContactGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public CustomMailContact QueryResult { get; set; }
    }

    public class CustomMailContactGetByIdBusinessTransactionOuput : CustomMailContactGetByIdBusinessTransactionOuputGenerated
    {
    }
}
