/*
 * Looks up a single CustomMailMessage by id through the repository as a business transaction. A
 * caller constructs CustomMailMessageGetByIdBusinessTransaction, sets Input.Id and, if needed,
 * GetAuditFields, and the base BusinessTransaction runs ExecuteInternal and then the credit step.
 * ExecuteInternal assigns a new Output and places the result of
 * CustomMailMessageGenerated.Repository.GetById in QueryResult. CreditQueueManagement reports the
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
    /// Abstract holder of Input, Output and the lookup and credit logic. The concrete subclass sits
    /// below it.
    /// </summary>
    public abstract class CustomMailMessageGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Fixed name "CommonLibrary.Communications.CustomMailMessageGetById", and the run is
        /// non-billable.
        /// </summary>
        public CustomMailMessageGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base("CommonLibrary.Communications.CustomMailMessageGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Name and billing flag come from the caller.
        /// </summary>
        public CustomMailMessageGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Needs a value before execution, because ExecuteInternal dereferences it to read Id and
        /// GetAuditFields.
        /// </summary>
        public CustomMailMessageGetByIdBusinessTransactionInput Input { get; set; }

        public CustomMailMessageGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Replacing Output on each run keeps results from earlier executions from surviving.
            this.Output = new CustomMailMessageGetByIdBusinessTransactionOuput();
            // Both inputs pass straight to GetById, so what an unknown id yields depends on the
            // repository.
            this.Output.QueryResult = CustomMailMessageGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }

        /// <summary>
        /// The detail sent is CreditInfoDetail unless it is blank, in which case UniqueId as a
        /// string is used.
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
    /// Concrete transaction that callers construct.
    /// </summary>
    public class CustomMailMessageGetByIdBusinessTransaction : CustomMailMessageGetByIdBusinessTransactionGenerated
    {
        public CustomMailMessageGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
        {
            // Second SetEventInfo call, following the one made in the base constructor.
            this.SetEventInfo();
        }

        /// <summary>
        /// Reuses the context of parent, which must be non-null, under the fixed name and
        /// non-billable flag.
        /// </summary>
        public CustomMailMessageGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CustomMailMessageGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    public class CustomMailMessageGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Defaults to 0 if unset, and that 0 is what GetById then receives.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Forwarded unchanged, with null passed through as null.
        /// </summary>
        public Nullable<Boolean> GetAuditFields { get; set; }
    }

    public class CustomMailMessageGetByIdBusinessTransactionInput : CustomMailMessageGetByIdBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Holds one entity rather than a list.
    /// </summary>
    public class CustomMailMessageGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public CustomMailMessage QueryResult { get; set; }
    }

    public class CustomMailMessageGetByIdBusinessTransactionOuput : CustomMailMessageGetByIdBusinessTransactionOuputGenerated
    {
    }
}
