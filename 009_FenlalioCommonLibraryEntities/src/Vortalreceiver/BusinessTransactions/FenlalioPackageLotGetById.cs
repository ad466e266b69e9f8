/*
 * Looks up one package lot by its Int64 Id through the lot repository as a named business
 * transaction. The generated abstract class sets the default name and the non-billable flag,
 * performs the lookup in ExecuteInternal and raises the credit event. The concrete class supplies
 * constructors, including one that takes its context from a parent transaction. Input must hold
 * the Id before execution, and the result is read afterwards from Output.QueryResult.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
	#region Generated

	public abstract class FenlalioPackageLotGetByIdBusinessTransactionGenerated : BusinessTransaction
	{

        /// <summary>
        /// The default transaction name is CommonLibrary.Vortalreceiver.FenlalioPackageLotGetById,
        /// and the transaction is created as not billable.
        /// </summary>
        public FenlalioPackageLotGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Vortalreceiver.FenlalioPackageLotGetById", applicationInfo, sessionInfo, processInfo, false) 
        {
			SetEventInfo();
        }

        public FenlalioPackageLotGetByIdBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

        public FenlalioPackageLotGetByIdBusinessTransactionInput Input { get; set;}
        public FenlalioPackageLotGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A fresh output is created on each execution, before the lookup, so a thrown lookup
            // leaves QueryResult null.
            Output = new FenlalioPackageLotGetByIdBusinessTransactionOuput();

            // Id and GetAuditFields are forwarded as they are. An unset Input throws
            // NullReferenceException, and an unset Id is 0.
            Output.QueryResult = FenlalioPackageLotGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // Builds the event name by appending Event to Name. When CreditInfoDetail is null,
            // empty or whitespace, UniqueId.ToString() is sent as the detail instead.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

	#endregion
	#region Class

	public class FenlalioPackageLotGetByIdBusinessTransaction : FenlalioPackageLotGetByIdBusinessTransactionGenerated
	{
        public FenlalioPackageLotGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }

        /// <summary>
        /// A null parent throws before the base constructor runs. The parent's context objects are
        /// shared by reference rather than being rebuilt.
        /// </summary>
        public FenlalioPackageLotGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }

        public FenlalioPackageLotGetByIdBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
	}

	#endregion

    #region Input/Output Best practices: LEAVE THIS REGION AT THE END OF THE FILE, DO NOT REMOVE THEY ARE IMPORTANT TO AVOID RECOMPILING DEPENDANT CODE 

    public class FenlalioPackageLotGetByIdBusinessTransactionInputGenerated
    {
        public System.Int64 Id { get; set; }
        public System.Nullable<System.Boolean> GetAuditFields { get; set; }
    }

    /// <summary>
    /// This is the input type that the Input property expects.
    /// </summary>
    public class FenlalioPackageLotGetByIdBusinessTransactionInput : FenlalioPackageLotGetByIdBusinessTransactionInputGenerated
    {
    }

    public class FenlalioPackageLotGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public FenlalioPackageLot QueryResult { get; set; }
    }

    public class FenlalioPackageLotGetByIdBusinessTransactionOuput : FenlalioPackageLotGetByIdBusinessTransactionOuputGenerated
    {
    }
    #endregion
}
