/*
 * Lists every package sender through the sender repository inside a named business transaction.
 * The generated abstract class holds the default name, the non-billable flag, the query in
 * ExecuteInternal and the credit reporting. The concrete class adds only constructors, one of
 * which reuses a parent transaction's context. A caller assigns Input, executes, then reads the
 * CustomList of FenlalioPackageSender from Output.QueryResult.
 */
using System;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
	#region Generated

	public abstract class FenlalioPackageSenderGetAllBusinessTransactionGenerated : BusinessTransaction
	{

        /// <summary>
        /// Passes CommonLibrary.Vortalreceiver.FenlalioPackageSenderGetAll as the name and false
        /// for billable.
        /// </summary>
        public FenlalioPackageSenderGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Vortalreceiver.FenlalioPackageSenderGetAll", applicationInfo, sessionInfo, processInfo, false) 
        {
			SetEventInfo();
        }

        public FenlalioPackageSenderGetAllBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

        public FenlalioPackageSenderGetAllBusinessTransactionInput Input { get; set;}
        public FenlalioPackageSenderGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A new output replaces the previous one on each run. Since it is created before the
            // query, a thrown query leaves Output present with a null QueryResult.
            Output = new FenlalioPackageSenderGetAllBusinessTransactionOuput();

            // Reads only GetAuditFields from Input, which must be non-null. A null flag is
            // forwarded unchanged.
            Output.QueryResult = FenlalioPackageSenderGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The credit event name appends Event to Name. The detail is CreditInfoDetail, or
            // UniqueId.ToString() when CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

	#endregion
	#region Class

	public class FenlalioPackageSenderGetAllBusinessTransaction : FenlalioPackageSenderGetAllBusinessTransactionGenerated
	{
        public FenlalioPackageSenderGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			// Calls SetEventInfo a second time, after the base constructor's own call.
			SetEventInfo();
        }

        /// <summary>
        /// A null parent throws NullReferenceException while its context is read, and the default
        /// generated name is kept.
        /// </summary>
        public FenlalioPackageSenderGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }

        public FenlalioPackageSenderGetAllBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
	}

	#endregion

    #region Input/Output Best practices: LEAVE THIS REGION AT THE END OF THE FILE, DO NOT REMOVE THEY ARE IMPORTANT TO AVOID RECOMPILING DEPENDANT CODE 

    public class FenlalioPackageSenderGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// The flag is nullable, so an unset flag reaches the repository as null.
        /// </summary>
        public System.Nullable<System.Boolean> GetAuditFields { get; set; }
    }

    public class FenlalioPackageSenderGetAllBusinessTransactionInput : FenlalioPackageSenderGetAllBusinessTransactionInputGenerated
    {
    }

    public class FenlalioPackageSenderGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public CustomList<FenlalioPackageSender> QueryResult { get; set; }
    }

    public class FenlalioPackageSenderGetAllBusinessTransactionOuput : FenlalioPackageSenderGetAllBusinessTransactionOuputGenerated
    {
    }
    #endregion
}
