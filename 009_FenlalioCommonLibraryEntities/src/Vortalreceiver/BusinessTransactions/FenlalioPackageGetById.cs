/*
 * Fetches one package by its Int64 Id through the package repository as a named business
 * transaction. The generated abstract class sets the default name and the non-billable flag, runs
 * the lookup in ExecuteInternal and reports credit events. The concrete class adds constructors,
 * one of which copies its context from a parent transaction. A caller assigns Input, executes the
 * transaction, then reads the single FenlalioPackage from Output.QueryResult.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
	#region Generated

	public abstract class FenlalioPackageGetByIdBusinessTransactionGenerated : BusinessTransaction
	{

        public FenlalioPackageGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Vortalreceiver.FenlalioPackageGetById", applicationInfo, sessionInfo, processInfo, false) 
        {
			SetEventInfo();
        }

        public FenlalioPackageGetByIdBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

        public FenlalioPackageGetByIdBusinessTransactionInput Input { get; set;}
        public FenlalioPackageGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is rebuilt on every execution and exists before the lookup runs, so a failing
            // lookup leaves it with a null QueryResult.
            Output = new FenlalioPackageGetByIdBusinessTransactionOuput();

            // Id and GetAuditFields are passed through unchanged. Nothing here checks the range of
            // Id, and what QueryResult holds when no row matches depends on the repository.
            Output.QueryResult = FenlalioPackageGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The credit detail falls back from CreditInfoDetail to UniqueId.ToString() when the
            // detail is null, empty or whitespace. The event name appends Event to Name.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

	#endregion
	#region Class

	public class FenlalioPackageGetByIdBusinessTransaction : FenlalioPackageGetByIdBusinessTransactionGenerated
	{
        public FenlalioPackageGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }

        /// <summary>
        /// A null parent throws NullReferenceException while its context is read, before the base
        /// constructor runs. The transaction keeps the generated default name, not the parent's
        /// name.
        /// </summary>
        public FenlalioPackageGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }

        public FenlalioPackageGetByIdBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
	}

	#endregion

    #region Input/Output Best practices: LEAVE THIS REGION AT THE END OF THE FILE, DO NOT REMOVE THEY ARE IMPORTANT TO AVOID RECOMPILING DEPENDANT CODE 

    public class FenlalioPackageGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Has no default beyond 0, so an Id that is never set looks up 0.
        /// </summary>
        public System.Int64 Id { get; set; }
        public System.Nullable<System.Boolean> GetAuditFields { get; set; }
    }

    public class FenlalioPackageGetByIdBusinessTransactionInput : FenlalioPackageGetByIdBusinessTransactionInputGenerated
    {
    }

    public class FenlalioPackageGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public FenlalioPackage QueryResult { get; set; }
    }

    public class FenlalioPackageGetByIdBusinessTransactionOuput : FenlalioPackageGetByIdBusinessTransactionOuputGenerated
    {
    }
    #endregion
}
