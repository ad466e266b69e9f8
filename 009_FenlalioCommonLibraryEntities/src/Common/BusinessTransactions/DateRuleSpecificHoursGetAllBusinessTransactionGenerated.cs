/*
 * Fetches all DateRuleSpecificHours records through the repository into a new output object, then
 * records a credit event for the call. The abstract generated class owns the Input and Output
 * properties, the query in ExecuteInternal and the credit override. The concrete subclass adds
 * only constructors, including one that runs under a parent transaction's application, session and
 * process info. The sole input is an optional audit-fields flag, read from Input during execution,
 * so Input must not be null at that point.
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
    /// Class with <see cref="DateRuleSpecificHoursGetAllBusinessTransactionGenerated" />
    /// </summary>   
    public abstract partial class DateRuleSpecificHoursGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Sets the default transaction name "CommonLibrary.Common.DateRuleSpecificHoursGetAll" and
        /// a billing flag of false; use the other constructor to override either.
        /// </summary>
        public DateRuleSpecificHoursGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Common.DateRuleSpecificHoursGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public DateRuleSpecificHoursGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        #region Properties
        public DateRuleSpecificHoursGetAllBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Holds the result of the latest run only, since ExecuteInternal assigns a new instance
        /// each time.
        /// </summary>
        public DateRuleSpecificHoursGetAllBusinessTransactionOuput Output { get; set; }
        #endregion

        
        protected override void ExecuteInternal()
        {
            // Creates Output before querying, so if GetAll throws, Output is an empty instance
            // with a null QueryResult.
            this.Output = new DateRuleSpecificHoursGetAllBusinessTransactionOuput();
            // Forwards GetAuditFields unchanged, null included, and stores the returned collection
            // as-is.
            this.Output.QueryResult = DateRuleSpecificHoursGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        /// <summary>
        /// Sends a credit event built from the credit parameterization and the session's company
        /// and user codes. With a Name of "CommonLibrary.Common.DateRuleSpecificHoursGetAll", the
        /// event is "CommonLibrary.Common.DateRuleSpecificHoursGetAllEvent". The detail falls back
        /// from CreditInfoDetail to UniqueId when the detail is null or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }


	/// <summary>
    /// Class with <see cref="DateRuleSpecificHoursGetAllBusinessTransaction" />
    /// </summary>     
    public partial class DateRuleSpecificHoursGetAllBusinessTransaction : DateRuleSpecificHoursGetAllBusinessTransactionGenerated
    {

        public DateRuleSpecificHoursGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Copies the three context objects from the parent, leaving name and billing at this
        /// class's defaults.
        /// </summary>
        public DateRuleSpecificHoursGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public DateRuleSpecificHoursGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
             this.SetEventInfo();
        }
    }


    /// <summary>
    /// Base Input Class with <see cref="DateRuleSpecificHoursGetAllBusinessTransactionInput" />
    /// </summary>
    public partial class DateRuleSpecificHoursGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Optional flag; leaving it unset forwards null to GetAll.
        /// </summary>
        public bool? GetAuditFields { get; set; }

    }

	/// <summary>
    /// Input Class with <see cref="DateRuleSpecificHoursGetAllBusinessTransactionInput" />
    /// </summary>
	[System.Xml.Serialization.XmlType(Namespace = "http://Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions")]
    public partial class DateRuleSpecificHoursGetAllBusinessTransactionInput : DateRuleSpecificHoursGetAllBusinessTransactionInputGenerated
    {
    }

	[System.Xml.Serialization.XmlRoot(Namespace = "http://Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions")]
	public partial class DateRuleSpecificHoursGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Null until ExecuteInternal has assigned the repository result.
        /// </summary>
        public CustomList<DateRuleSpecificHours> QueryResult { get; set; }
    }

    [System.Xml.Serialization.XmlRoot(Namespace = "http://Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions")]
    public partial class DateRuleSpecificHoursGetAllBusinessTransactionOuput : DateRuleSpecificHoursGetAllBusinessTransactionOuputGenerated
    {
    }
}
