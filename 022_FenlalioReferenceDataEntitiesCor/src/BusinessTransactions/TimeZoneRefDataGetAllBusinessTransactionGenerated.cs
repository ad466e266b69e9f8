/*
 * Loads the full list of time zone reference data through the repository as a named business
 * transaction. The subclass adds only constructors, one of which borrows a parent transaction's
 * context. The generated abstract class holds the transaction name, the Input and Output
 * properties, the query in ExecuteInternal and the credit hook. The caller sets
 * Input.GetAuditFields, and the resulting list lands in Output.QueryResult.
 */
namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    using System;
    using System.Xml;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.ReferenceData.Entities.Core.BusinessTransactions;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    using Fenlalio.CommonLibrary.Collections;

    #region Business Transaction

    public partial class TimeZoneRefDataGetAllBusinessTransaction : TimeZoneRefDataGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// This constructor and the base constructor both call SetEventInfo, so it runs twice.
        /// </summary>
        public TimeZoneRefDataGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// A null parent throws NullReferenceException while its context properties are read for
        /// the base call.
        /// </summary>
        public TimeZoneRefDataGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public TimeZoneRefDataGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public abstract partial class TimeZoneRefDataGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the name to ReferenceData.Core.TimeZoneRefDataGetAll and the billable flag to
        /// false.
        /// </summary>
        public TimeZoneRefDataGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ReferenceData.Core.TimeZoneRefDataGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public TimeZoneRefDataGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public TimeZoneRefDataGetAllBusinessTransactionInput Input { get; set; }

        public TimeZoneRefDataGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is replaced before the query runs. Input is not null-checked, so a null Input
            // throws at the next line and leaves an Output whose QueryResult is null.
            Output = new TimeZoneRefDataGetAllBusinessTransactionOuput();
            // GetAuditFields goes to GetAll unchanged, null included.
            Output.QueryResult = TimeZoneRefData.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The credit detail falls back to UniqueId when CreditInfoDetail is null, empty or
            // whitespace. A Name of X yields the event name XEvent.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
    #endregion
    #region Business Transaction inputs and outputs
    public class TimeZoneRefDataGetAllBusinessTransactionInput : TimeZoneRefDataGetAllBusinessTransactionInputGenerated
    {
    }

    public partial class TimeZoneRefDataGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable, so the caller can leave it unset; the value goes straight into the repository
        /// call.
        /// </summary>
        public System.Nullable<bool> GetAuditFields { get; set; }
    }

    public partial class TimeZoneRefDataGetAllBusinessTransactionOuput : TimeZoneRefDataGetAllBusinessTransactionOuputGenerated
    {
    }

    public partial class TimeZoneRefDataGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<TimeZoneRefData> QueryResult { get; set; }
    }
    #endregion
}
