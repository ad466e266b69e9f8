/*
 * Reads every package record through the package repository as a named business transaction. The
 * abstract generated class fixes the transaction name and billable flag, runs the query in
 * ExecuteInternal and reports credit events. The concrete class adds a constructor that borrows
 * its context from a parent transaction. Input must be assigned before execution, because
 * ExecuteInternal reads it, and Output is only set once execution runs.
 */
using System;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
	#region Generated

	public abstract class FenlalioPackageGetAllBusinessTransactionGenerated : BusinessTransaction
	{

        /// <summary>
        /// Uses the fixed name CommonLibrary.Vortalreceiver.FenlalioPackageGetAll and marks the
        /// transaction as not billable.
        /// </summary>
        public FenlalioPackageGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Vortalreceiver.FenlalioPackageGetAll", applicationInfo, sessionInfo, processInfo, false) 
        {
			SetEventInfo();
        }

        public FenlalioPackageGetAllBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

        public FenlalioPackageGetAllBusinessTransactionInput Input { get; set;}
        public FenlalioPackageGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Every run replaces any earlier output, so results from a previous execution are not
            // kept. The output is assigned before the query runs, so if the repository throws,
            // Output is left with a null QueryResult.
            Output = new FenlalioPackageGetAllBusinessTransactionOuput();

            // Input is dereferenced here, so an unset Input throws NullReferenceException.
            // GetAuditFields reaches the repository unchanged, including a null value.
            Output.QueryResult = FenlalioPackageGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name with Event appended, for example
            // CommonLibrary.Vortalreceiver.FenlalioPackageGetAllEvent under the default name. The
            // detail is CreditInfoDetail unless that is null, empty or whitespace, in which case
            // the string form of UniqueId is sent.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

	#endregion
	#region Class

	public class FenlalioPackageGetAllBusinessTransaction : FenlalioPackageGetAllBusinessTransactionGenerated
	{
        public FenlalioPackageGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			// SetEventInfo runs again here, after the base constructor has already called it.
			SetEventInfo();
        }

        public FenlalioPackageGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }

        public FenlalioPackageGetAllBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
	}

	#endregion

    #region Input/Output Best practices: LEAVE THIS REGION AT THE END OF THE FILE, DO NOT REMOVE THEY ARE IMPORTANT TO AVOID RECOMPILING DEPENDANT CODE 

    public class FenlalioPackageGetAllBusinessTransactionInputGenerated
    {
        public System.Nullable<System.Boolean> GetAuditFields { get; set; }
    }

    public class FenlalioPackageGetAllBusinessTransactionInput : FenlalioPackageGetAllBusinessTransactionInputGenerated
    {
    }

    public class FenlalioPackageGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public CustomList<FenlalioPackage> QueryResult { get; set; }
    }

    public class FenlalioPackageGetAllBusinessTransactionOuput : FenlalioPackageGetAllBusinessTransactionOuputGenerated
    {
    }
    #endregion
}
