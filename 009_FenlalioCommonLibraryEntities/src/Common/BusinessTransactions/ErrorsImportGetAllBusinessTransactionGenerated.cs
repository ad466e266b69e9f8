/*
 * Reads every ErrorsImport record through the repository into a new output object, then records a
 * credit event for the call. The abstract generated class has the Input and Output properties, the
 * query in ExecuteInternal and the credit override. The concrete subclass only supplies
 * constructors, including one that takes application, session and process info from a parent
 * transaction. The only input value is an optional audit-fields flag, read from Input during
 * execution, so Input must be assigned first.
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
    /// Class with <see cref="ErrorsImportGetAllBusinessTransactionGenerated" />
    /// </summary>   
    public abstract partial class ErrorsImportGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Without an explicit name, the transaction is "CommonLibrary.Common.ErrorsImportGetAll"
        /// and is not billable.
        /// </summary>
        public ErrorsImportGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Common.ErrorsImportGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public ErrorsImportGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        #region Properties
        public ErrorsImportGetAllBusinessTransactionInput Input { get; set; }
        public ErrorsImportGetAllBusinessTransactionOuput Output { get; set; }
        #endregion

        
        /// <summary>
        /// Replaces Output on every run, so each execution exposes only its own result.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new ErrorsImportGetAllBusinessTransactionOuput();
            // GetAuditFields reaches GetAll unchanged, null included, and the returned collection
            // is stored without filtering.
            this.Output.QueryResult = ErrorsImportGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        /// <summary>
        /// Records a credit event from the credit parameterization, the session's company and user
        /// codes, and the name. A Name of "CommonLibrary.Common.ErrorsImportGetAll" gives the event
        /// name "CommonLibrary.Common.ErrorsImportGetAllEvent". CreditInfoDetail is the detail
        /// unless it is blank, in which case UniqueId.ToString() is sent.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }


	/// <summary>
    /// Class with <see cref="ErrorsImportGetAllBusinessTransaction" />
    /// </summary>     
    public partial class ErrorsImportGetAllBusinessTransaction : ErrorsImportGetAllBusinessTransactionGenerated
    {

        public ErrorsImportGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's context objects, with name and billing left at this class's
        /// defaults.
        /// </summary>
        public ErrorsImportGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public ErrorsImportGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
             this.SetEventInfo();
        }
    }


    /// <summary>
    /// Base Input Class with <see cref="ErrorsImportGetAllBusinessTransactionInput" />
    /// </summary>
    public partial class ErrorsImportGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Optional; leaving it unset forwards null to the repository.
        /// </summary>
        public bool? GetAuditFields { get; set; }

    }

	/// <summary>
    /// Input Class with <see cref="ErrorsImportGetAllBusinessTransactionInput" />
    /// </summary>
	[System.Xml.Serialization.XmlType(Namespace = "http://Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions")]
    public partial class ErrorsImportGetAllBusinessTransactionInput : ErrorsImportGetAllBusinessTransactionInputGenerated
    {
    }

	[System.Xml.Serialization.XmlRoot(Namespace = "http://Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions")]
	public partial class ErrorsImportGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Null until ExecuteInternal assigns the repository result.
        /// </summary>
        public CustomList<ErrorsImport> QueryResult { get; set; }
    }

    [System.Xml.Serialization.XmlRoot(Namespace = "http://Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions")]
    public partial class ErrorsImportGetAllBusinessTransactionOuput : ErrorsImportGetAllBusinessTransactionOuputGenerated
    {
    }
}
