/*
 * Runs a filtered package search through the package repository as a named business transaction.
 * The generated abstract class fixes the default name and the non-billable flag, hands the input's
 * query parameters to the repository in ExecuteInternal and reports credit events. The concrete
 * class offers constructors, one of which copies context from a parent transaction. Callers set
 * Input.QueryParameters, execute, then read the CustomList of FenlalioPackage from
 * Output.QueryResult.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
	#region Generated

	public abstract class FenlalioPackageSearchBusinessTransactionGenerated : BusinessTransaction
	{

        /// <summary>
        /// Uses CommonLibrary.Vortalreceiver.FenlalioPackageSearch as the name and false for
        /// billable.
        /// </summary>
        public FenlalioPackageSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Vortalreceiver.FenlalioPackageSearch", applicationInfo, sessionInfo, processInfo, false) 
        {
			SetEventInfo();
        }

        public FenlalioPackageSearchBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

        public FenlalioPackageSearchBusinessTransactionInput Input { get; set;}
        public FenlalioPackageSearchBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Each execution starts from a new output, which discards earlier results. The output
            // exists before the search runs, so a failing search leaves QueryResult null.
            Output = new FenlalioPackageSearchBusinessTransactionOuput();

            // The QueryParameters object is passed as is, null included. How empty or missing
            // filters behave is decided by the repository. Input must be set, or this line throws
            // NullReferenceException.
            Output.QueryResult = FenlalioPackageGenerated.Repository.FenlalioPackageSearch(Input.QueryParameters);
        }

        protected override void CreditQueueManagement()
        {
            // The event is named Name plus Event. Its detail prefers CreditInfoDetail and falls
            // back to UniqueId.ToString() when that is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

	#endregion
	#region Class

	public class FenlalioPackageSearchBusinessTransaction : FenlalioPackageSearchBusinessTransactionGenerated
	{
        public FenlalioPackageSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }

        /// <summary>
        /// Borrows the parent's application, session and process context. A null parent throws
        /// NullReferenceException before construction proceeds.
        /// </summary>
        public FenlalioPackageSearchBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }

        public FenlalioPackageSearchBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
	}

	#endregion

    #region Input/Output Best practices: LEAVE THIS REGION AT THE END OF THE FILE, DO NOT REMOVE THEY ARE IMPORTANT TO AVOID RECOMPILING DEPENDANT CODE 

    public class FenlalioPackageSearchBusinessTransactionInputGenerated
    {
        /// <summary>
        /// This is the only input this search reads, and it is left null unless the caller assigns
        /// it.
        /// </summary>
        public FenlalioPackageSearchQueryParameters QueryParameters { get; set; }
    }

    public class FenlalioPackageSearchBusinessTransactionInput : FenlalioPackageSearchBusinessTransactionInputGenerated
    {
    }

    public class FenlalioPackageSearchBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public CustomList<FenlalioPackage> QueryResult { get; set; }
    }

    public class FenlalioPackageSearchBusinessTransactionOuput : FenlalioPackageSearchBusinessTransactionOuputGenerated
    {
    }
    #endregion
}
