/*
 * Retrieves one DateRuleSpecificHours record by numeric id, stores it in a new output object, and
 * then records a credit event for the call. The abstract generated class carries the Input and
 * Output properties, the lookup in ExecuteInternal and the credit override. The concrete subclass
 * adds only constructors, one of which borrows context from a parent transaction. Input provides
 * the id and an optional audit flag, so it must be set before execution.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{   
    /// <summary>
    /// Class with <see cref="DateRuleSpecificHoursGetByIdBusinessTransactionGenerated" />
    /// </summary>   
    public abstract partial class DateRuleSpecificHoursGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses "CommonLibrary.Common.DateRuleSpecificHoursGetById" as the name and false for
        /// billing unless the five-argument constructor is used.
        /// </summary>
        public DateRuleSpecificHoursGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Common.DateRuleSpecificHoursGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public DateRuleSpecificHoursGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        #region Properties
        public DateRuleSpecificHoursGetByIdBusinessTransactionInput Input { get; set; }
        public DateRuleSpecificHoursGetByIdBusinessTransactionOuput Output { get; set; }
        #endregion

        
        /// <summary>
        /// Each run creates a new Output, so results from a previous run are not kept.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new DateRuleSpecificHoursGetByIdBusinessTransactionOuput();
            // Passes Id and GetAuditFields straight through without checks; QueryResult holds
            // whatever GetById returns for that id.
            this.Output.QueryResult = DateRuleSpecificHoursGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        /// <summary>
        /// Credits the call using the session's company and user codes, not anything from Input.
        /// For a Name of "CommonLibrary.Common.DateRuleSpecificHoursGetById", the event name
        /// becomes that text plus "Event". A blank CreditInfoDetail is replaced by
        /// UniqueId.ToString().
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }


	/// <summary>
    /// Class with <see cref="DateRuleSpecificHoursGetByIdBusinessTransaction" />
    /// </summary>     
    public partial class DateRuleSpecificHoursGetByIdBusinessTransaction : DateRuleSpecificHoursGetByIdBusinessTransactionGenerated
    {

        public DateRuleSpecificHoursGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Inherits ApplicationInfo, SessionInfo and ProcessInfo from the parent so the lookup runs
        /// in the parent's context.
        /// </summary>
        public DateRuleSpecificHoursGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public DateRuleSpecificHoursGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
             this.SetEventInfo();
        }
    }


    /// <summary>
    /// Base Input Class with <see cref="DateRuleSpecificHoursGetByIdBusinessTransactionInput" />
    /// </summary>
    public partial class DateRuleSpecificHoursGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// A value type, so it defaults to 0 if the caller does not set it, and 0 is then sent to
        /// the repository.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Nullable flag forwarded as-is; null stays null.
        /// </summary>
        public bool? GetAuditFields { get; set; }

    }

	/// <summary>
    /// Input Class with <see cref="DateRuleSpecificHoursGetByIdBusinessTransactionInput" />
    /// </summary>
	[System.Xml.Serialization.XmlType(Namespace = "http://Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions")]
    public partial class DateRuleSpecificHoursGetByIdBusinessTransactionInput : DateRuleSpecificHoursGetByIdBusinessTransactionInputGenerated
    {
    }

	[System.Xml.Serialization.XmlRoot(Namespace = "http://Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions")]
	public partial class DateRuleSpecificHoursGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Holds a single entity, not a list.
        /// </summary>
        public DateRuleSpecificHours QueryResult { get; set; }
    }

    [System.Xml.Serialization.XmlRoot(Namespace = "http://Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions")]
    public partial class DateRuleSpecificHoursGetByIdBusinessTransactionOuput : DateRuleSpecificHoursGetByIdBusinessTransactionOuputGenerated
    {
    }
}
