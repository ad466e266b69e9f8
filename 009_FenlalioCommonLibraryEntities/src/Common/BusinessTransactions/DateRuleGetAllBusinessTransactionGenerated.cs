/*
 * Reads every DateRule record through the repository, returns them in a fresh output object, and
 * records a credit event for the call. The abstract generated class holds Input and Output and
 * implements ExecuteInternal and CreditQueueManagement. The concrete subclass only adds
 * constructors, one of which reuses a parent transaction's application, session and process info.
 * Input must be assigned before execution, because its GetAuditFields flag is read straight into
 * the repository call.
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
    /// Class with <see cref="DateRuleGetAllBusinessTransactionGenerated" />
    /// </summary>   
    public abstract partial class DateRuleGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// The default name is "CommonLibrary.Common.DateRuleGetAll" with billing off; the second
        /// constructor lets a caller or subclass pass its own name and billing flag.
        /// </summary>
        public DateRuleGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Common.DateRuleGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public DateRuleGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        #region Properties
        public DateRuleGetAllBusinessTransactionInput Input { get; set; }
        public DateRuleGetAllBusinessTransactionOuput Output { get; set; }
        #endregion

        
        /// <summary>
        /// Output is rebuilt on each run, so a second execution replaces the earlier result instead
        /// of adding to it.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new DateRuleGetAllBusinessTransactionOuput();
            // GetAuditFields is passed through unchanged, null included, and QueryResult holds
            // whatever collection GetAll returns.
            this.Output.QueryResult = DateRuleGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        /// <summary>
        /// Records a credit event from the company code, user code and transaction name. The event
        /// name is Name with "Event" appended, so a Name of "CommonLibrary.Common.DateRuleGetAll"
        /// gives "CommonLibrary.Common.DateRuleGetAllEvent". The detail is CreditInfoDetail, unless
        /// that is null, empty or whitespace, in which case UniqueId as a string is used.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }


	/// <summary>
    /// Class with <see cref="DateRuleGetAllBusinessTransaction" />
    /// </summary>     
    public partial class DateRuleGetAllBusinessTransaction : DateRuleGetAllBusinessTransactionGenerated
    {

        public DateRuleGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Runs with the parent's application, session and process info but keeps this
        /// transaction's default name and billing flag.
        /// </summary>
        public DateRuleGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public DateRuleGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
             this.SetEventInfo();
        }
    }


    /// <summary>
    /// Base Input Class with <see cref="DateRuleGetAllBusinessTransactionInput" />
    /// </summary>
    public partial class DateRuleGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable, so a caller may leave it unset; the value is forwarded as-is to GetAll.
        /// </summary>
        public bool? GetAuditFields { get; set; }

    }

	/// <summary>
    /// Input Class with <see cref="DateRuleGetAllBusinessTransactionInput" />
    /// </summary>
	[System.Xml.Serialization.XmlType(Namespace = "http://Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions")]
    public partial class DateRuleGetAllBusinessTransactionInput : DateRuleGetAllBusinessTransactionInputGenerated
    {
    }

	[System.Xml.Serialization.XmlRoot(Namespace = "http://Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions")]
	public partial class DateRuleGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Filled only by ExecuteInternal, so it is null until the transaction has run.
        /// </summary>
        public CustomList<DateRule> QueryResult { get; set; }
    }

    [System.Xml.Serialization.XmlRoot(Namespace = "http://Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions")]
    public partial class DateRuleGetAllBusinessTransactionOuput : DateRuleGetAllBusinessTransactionOuputGenerated
    {
    }
}
