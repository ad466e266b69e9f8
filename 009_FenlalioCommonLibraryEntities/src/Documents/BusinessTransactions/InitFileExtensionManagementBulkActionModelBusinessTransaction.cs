/*
 * Business transaction that prepares the first page of file extensions for a bulk-action screen.
 * Unlike the display and edit transactions, its ExecuteInternal lives in the generated abstract
 * class, and the concrete class only adds constructors. It fills in default paging when no search
 * parameters are given and always sorts by version date, newest first. It then stores the
 * repository search result in Output.MatchingResult. The caller's InitialSearchParameters object
 * is modified in place.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;

using System.Configuration;

using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Collections;



namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region Generated


    /// <summary>
    /// Holds the whole execution logic; the subclass below only adds constructors.
    /// </summary>
    public abstract class InitFileExtensionManagementBulkActionModelBusinessTransactionGenerated : BusinessTransaction
    {




		/// <summary>
		/// Fixed transaction name with false passed as the billable flag.
		/// </summary>
		public InitFileExtensionManagementBulkActionModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.InitFileExtensionManagementBulkActionModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();// Parameters are irrelevant here. They are set afterwards, because of the "this" object reference dependency
        }
        public InitFileExtensionManagementBulkActionModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();// Parameters are irrelevant here. They are set afterwards, because of the "this" object reference dependency
        }
	
        #region Properties

        public InitFileExtensionManagementBulkActionModelBusinessTransactionInput Input { get; set; }
        public InitFileExtensionManagementBulkActionModelBusinessTransactionOuput Output { get; set; }
        #endregion

        /// <summary>
        /// Input must be non-null, or the first property read throws.
        /// </summary>
        protected override void ExecuteInternal()
        {
            

            // A fresh output on each run; only MatchingResult is filled, and every other output
            // property keeps its default.
            Output = new InitFileExtensionManagementBulkActionModelBusinessTransactionOuput(); 


            // Without caller parameters, the first page is requested. For example, a
            // DefaultGridPageSize setting of "20" gives StartIdx 1 and EndIdx 20. int.Parse throws
            // if that setting is missing or not an integer.
            if (Input.InitialSearchParameters == null)
            {
                Input.InitialSearchParameters = new FileExtensionSearchQueryParameters();
                Input.InitialSearchParameters.StartIdx = 1;
                Input.InitialSearchParameters.EndIdx = int.Parse (ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
              
            
                // Set unconditionally, so any order the caller put in InitialSearchParameters is
                // overwritten with VersionDateDESC.
                Input.InitialSearchParameters.OrderParam = FileExtensionSearchOrderParamEnum.VersionDateDESC;
            

            
            // The repository receives the same parameter object that was just adjusted.
            Output.MatchingResult = FileExtension.Repository.FileExtensionSearch(Input.InitialSearchParameters);
        }




        protected override void CreditQueueManagement()
        {
            // Credit event named after the transaction plus "Event"; a blank CreditInfoDetail is
            // replaced by UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ?  this.UniqueId.ToString() : CreditInfoDetail);
        }
    }

    #endregion

    /// <summary>
    /// Concrete transaction; each constructor calls SetEventInfo a second time after the base
    /// constructor.
    /// </summary>
    public class InitFileExtensionManagementBulkActionModelBusinessTransaction : InitFileExtensionManagementBulkActionModelBusinessTransactionGenerated
    {
        public InitFileExtensionManagementBulkActionModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Takes its context from a parent transaction, which must not be null.
        /// </summary>
        public InitFileExtensionManagementBulkActionModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public InitFileExtensionManagementBulkActionModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }


    }
}
