/*
 * Loads a single DateRule by its numeric id through the repository, puts it in a new output
 * object, and then records a credit event for the call. The abstract generated class carries
 * Input, Output, ExecuteInternal and the credit override. The concrete subclass contributes only
 * constructors, one of which copies context from a parent transaction. Input supplies the id and
 * the audit flag and must be set before execution.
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
    /// Class with <see cref="DateRuleGetByIdBusinessTransactionGenerated" />
    /// </summary>   
    public abstract partial class DateRuleGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Without an explicit name, the transaction is called
        /// "CommonLibrary.Common.DateRuleGetById" and is not billable.
        /// </summary>
        public DateRuleGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Common.DateRuleGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public DateRuleGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        #region Properties
        public DateRuleGetByIdBusinessTransactionInput Input { get; set; }
        public DateRuleGetByIdBusinessTransactionOuput Output { get; set; }
        #endregion

        
        /// <summary>
        /// Assigns a new Output first, so the property is replaced even if the lookup then throws.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new DateRuleGetByIdBusinessTransactionOuput();
            // Id is not checked here; a caller that never sets it sends 0 to GetById. QueryResult
            // takes whatever single entity the repository returns.
            this.Output.QueryResult = DateRuleGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        /// <summary>
        /// Credits the call under the session's company and user codes. The event name is Name plus
        /// "Event", for example "CommonLibrary.Common.DateRuleGetByIdEvent". A CreditInfoDetail of
        /// "   " counts as blank, so UniqueId.ToString() is sent in its place.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }


	/// <summary>
    /// Class with <see cref="DateRuleGetByIdBusinessTransaction" />
    /// </summary>     
    public partial class DateRuleGetByIdBusinessTransaction : DateRuleGetByIdBusinessTransactionGenerated
    {

        public DateRuleGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes application, session and process info from the parent so the lookup runs in the
        /// parent's context.
        /// </summary>
        public DateRuleGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public DateRuleGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
             this.SetEventInfo();
        }
    }


    /// <summary>
    /// Base Input Class with <see cref="DateRuleGetByIdBusinessTransactionInput" />
    /// </summary>
    public partial class DateRuleGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// long is a value type, so an unset Id is 0 rather than null.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Left as bool? and forwarded unchanged, so null reaches the repository as null.
        /// </summary>
        public bool? GetAuditFields { get; set; }

    }

	/// <summary>
    /// Input Class with <see cref="DateRuleGetByIdBusinessTransactionInput" />
    /// </summary>
	[System.Xml.Serialization.XmlType(Namespace = "http://Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions")]
    public partial class DateRuleGetByIdBusinessTransactionInput : DateRuleGetByIdBusinessTransactionInputGenerated
    {
    }

	[System.Xml.Serialization.XmlRoot(Namespace = "http://Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions")]
	public partial class DateRuleGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// A single entity rather than a list, unlike the GetAll transactions.
        /// </summary>
        public DateRule QueryResult { get; set; }
    }

    [System.Xml.Serialization.XmlRoot(Namespace = "http://Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions")]
    public partial class DateRuleGetByIdBusinessTransactionOuput : DateRuleGetByIdBusinessTransactionOuputGenerated
    {
    }
}
