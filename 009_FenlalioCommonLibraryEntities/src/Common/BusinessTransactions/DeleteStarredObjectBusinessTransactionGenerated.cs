/*
 * Deletes starred objects matching a class name, code, company code and user code through the
 * repository, and returns the list it gives back in a new output object. It then records a credit
 * event for the call. The abstract generated class holds Input and Output, runs the deletion in
 * ExecuteInternal and overrides the credit step. The concrete subclass only adds constructors, one
 * of which reuses a parent transaction's context. Every filter value comes from Input, which must
 * be set before execution.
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
    /// Class with <see cref="DeleteStarredObjectBusinessTransactionGenerated" />
    /// </summary>   
    public abstract partial class DeleteStarredObjectBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// The default name is "CommonLibrary.Common.DeleteStarredObject" and billing is off; the
        /// second constructor allows other values.
        /// </summary>
        public DeleteStarredObjectBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Common.DeleteStarredObject", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public DeleteStarredObjectBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        #region Properties
        public DeleteStarredObjectBusinessTransactionInput Input { get; set; }
        public DeleteStarredObjectBusinessTransactionOuput Output { get; set; }
        #endregion

        
        /// <summary>
        /// Output is created before the repository call, so if the deletion throws, Output still
        /// exists with a null QueryResult.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new DeleteStarredObjectBusinessTransactionOuput();
            // Input's four strings and audit flag go to the repository unchanged and unchecked;
            // CompanyCode and UserCode here are taken from Input, not from the session.
            this.Output.QueryResult = StarredObjectGenerated.Repository.DeleteStarredObject(Input.ClassName, Input.Code, Input.CompanyCode, Input.UserCode, Input.GetAuditFields);
        }

        /// <summary>
        /// Unlike the delete call, the credit event uses the session's company and user codes from
        /// GetCompanyCode and GetUserCode. The event name is Name plus "Event", for example
        /// "CommonLibrary.Common.DeleteStarredObjectEvent". The detail is CreditInfoDetail, or
        /// UniqueId when that is null or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }


	/// <summary>
    /// Class with <see cref="DeleteStarredObjectBusinessTransaction" />
    /// </summary>     
    public partial class DeleteStarredObjectBusinessTransaction : DeleteStarredObjectBusinessTransactionGenerated
    {

        public DeleteStarredObjectBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Builds the transaction from the parent's application, session and process info while
        /// keeping this class's own name.
        /// </summary>
        public DeleteStarredObjectBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public DeleteStarredObjectBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
             this.SetEventInfo();
        }
    }


    /// <summary>
    /// Base Input Class with <see cref="DeleteStarredObjectBusinessTransactionInput" />
    /// </summary>
    public partial class DeleteStarredObjectBusinessTransactionInputGenerated
    {
        /// <summary>
        /// These filter strings are passed to DeleteStarredObject exactly as set, null included.
        /// </summary>
        public string ClassName { get; set; }
        public string Code { get; set; }
        public string CompanyCode { get; set; }
        public string UserCode { get; set; }
        /// <summary>
        /// Forwarded as-is; null is allowed.
        /// </summary>
        public bool? GetAuditFields { get; set; }

    }

	/// <summary>
    /// Input Class with <see cref="DeleteStarredObjectBusinessTransactionInput" />
    /// </summary>
	[System.Xml.Serialization.XmlType(Namespace = "http://Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions")]
    public partial class DeleteStarredObjectBusinessTransactionInput : DeleteStarredObjectBusinessTransactionInputGenerated
    {
    }

	[System.Xml.Serialization.XmlRoot(Namespace = "http://Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions")]
	public partial class DeleteStarredObjectBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// A list of StarredObject as returned by DeleteStarredObject; it is null until the
        /// transaction has run.
        /// </summary>
        public CustomList<StarredObject> QueryResult { get; set; }
    }

    [System.Xml.Serialization.XmlRoot(Namespace = "http://Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions")]
    public partial class DeleteStarredObjectBusinessTransactionOuput : DeleteStarredObjectBusinessTransactionOuputGenerated
    {
    }
}
