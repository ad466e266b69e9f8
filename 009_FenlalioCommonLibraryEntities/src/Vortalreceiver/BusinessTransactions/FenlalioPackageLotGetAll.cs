/*
 * Lists every package lot through the lot repository inside a named business transaction. The
 * generated abstract class holds the default name, the query in ExecuteInternal and the credit
 * reporting. The concrete class only supplies constructors, including one that inherits context
 * from a parent transaction. The flow is to assign Input, execute, then read the CustomList of
 * FenlalioPackageLot from Output.QueryResult.
 */
using System;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
	#region Generated

	public abstract class FenlalioPackageLotGetAllBusinessTransactionGenerated : BusinessTransaction
	{

        /// <summary>
        /// Calls the base with CommonLibrary.Vortalreceiver.FenlalioPackageLotGetAll as the name
        /// and false for billable.
        /// </summary>
        public FenlalioPackageLotGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Vortalreceiver.FenlalioPackageLotGetAll", applicationInfo, sessionInfo, processInfo, false) 
        {
			SetEventInfo();
        }

        public FenlalioPackageLotGetAllBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

        public FenlalioPackageLotGetAllBusinessTransactionInput Input { get; set;}
        public FenlalioPackageLotGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Replaces any earlier Output on every execution. Because the output is created before
            // the query, Output is non-null even when the query throws.
            Output = new FenlalioPackageLotGetAllBusinessTransactionOuput();

            // Only GetAuditFields is read from Input. Input itself must be non-null or this line
            // throws NullReferenceException.
            Output.QueryResult = FenlalioPackageLotGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The credit event is named Name plus Event. Its detail is CreditInfoDetail, or
            // UniqueId.ToString() when CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

	#endregion
	#region Class

	public class FenlalioPackageLotGetAllBusinessTransaction : FenlalioPackageLotGetAllBusinessTransactionGenerated
	{
        public FenlalioPackageLotGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }

        /// <summary>
        /// Copies the three context objects from the parent, so a null parent fails with
        /// NullReferenceException.
        /// </summary>
        public FenlalioPackageLotGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }

        public FenlalioPackageLotGetAllBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
	}

	#endregion

    #region Input/Output Best practices: LEAVE THIS REGION AT THE END OF THE FILE, DO NOT REMOVE THEY ARE IMPORTANT TO AVOID RECOMPILING DEPENDANT CODE 

    public class FenlalioPackageLotGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// The flag is nullable, so leaving it unset sends null to the repository.
        /// </summary>
        public System.Nullable<System.Boolean> GetAuditFields { get; set; }
    }

    public class FenlalioPackageLotGetAllBusinessTransactionInput : FenlalioPackageLotGetAllBusinessTransactionInputGenerated
    {
    }

    public class FenlalioPackageLotGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Holds whatever list the repository returns for this run.
        /// </summary>
        public CustomList<FenlalioPackageLot> QueryResult { get; set; }
    }

    public class FenlalioPackageLotGetAllBusinessTransactionOuput : FenlalioPackageLotGetAllBusinessTransactionOuputGenerated
    {
    }
    #endregion
}
