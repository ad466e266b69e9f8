/*
 * Looks up one time zone reference data entry by code through the repository as a named business
 * transaction. The subclass adds only constructors, including one that takes a parent
 * transaction's context. The generated abstract class holds the transaction name, the Input and
 * Output properties, the lookup in ExecuteInternal and the credit hook. The caller sets Input.Code
 * and, optionally, GetAuditFields, and the entity comes back in Output.QueryResult.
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

    public partial class TimeZoneRefDataGetByIdBusinessTransaction : TimeZoneRefDataGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// SetEventInfo has already run in the base constructor and runs again here.
        /// </summary>
        public TimeZoneRefDataGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// A null parent throws NullReferenceException while ApplicationInfo is read for the base
        /// call.
        /// </summary>
        public TimeZoneRefDataGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public TimeZoneRefDataGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public abstract partial class TimeZoneRefDataGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the name to ReferenceData.Core.TimeZoneRefDataGetById and the billable flag to
        /// false.
        /// </summary>
        public TimeZoneRefDataGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ReferenceData.Core.TimeZoneRefDataGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public TimeZoneRefDataGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public TimeZoneRefDataGetByIdBusinessTransactionInput Input { get; set; }

        public TimeZoneRefDataGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is created first. A null Input throws NullReferenceException on the next line
            // and leaves QueryResult null.
            Output = new TimeZoneRefDataGetByIdBusinessTransactionOuput();
            // Code and GetAuditFields reach GetById exactly as set; nothing here validates them.
            Output.QueryResult = TimeZoneRefData.Repository.GetById(Input.Code, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // CreditInfoDetail is the credit detail unless it is null, empty or whitespace, in
            // which case UniqueId is used. For a Name of X, the event name is XEvent.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
    #endregion
    #region Business Transaction inputs and outputs
    public class TimeZoneRefDataGetByIdBusinessTransactionInput : TimeZoneRefDataGetByIdBusinessTransactionInputGenerated
    {
    }

    public partial class TimeZoneRefDataGetByIdBusinessTransactionInputGenerated
    {
        public string Code { get; set; }

        /// <summary>
        /// Left null when unset, and passed on as null.
        /// </summary>
        public System.Nullable<bool> GetAuditFields { get; set; }
    }

    public partial class TimeZoneRefDataGetByIdBusinessTransactionOuput : TimeZoneRefDataGetByIdBusinessTransactionOuputGenerated
    {
    }

    public partial class TimeZoneRefDataGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public TimeZoneRefData QueryResult { get; set; }
    }
    #endregion
}
