/*
 * Retrieves one package sender by its Int64 Id through the sender repository as a named business
 * transaction. The generated abstract class sets the default name and the non-billable flag, does
 * the lookup in ExecuteInternal and reports credit usage. The concrete class provides
 * constructors, including one that takes context from a parent transaction. Input must carry the
 * Id before execution, and the sender is then read from Output.QueryResult.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
	#region Generated

	public abstract class FenlalioPackageSenderGetByIdBusinessTransactionGenerated : BusinessTransaction
	{

        /// <summary>
        /// The default name is CommonLibrary.Vortalreceiver.FenlalioPackageSenderGetById, and the
        /// transaction is created as not billable.
        /// </summary>
        public FenlalioPackageSenderGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Vortalreceiver.FenlalioPackageSenderGetById", applicationInfo, sessionInfo, processInfo, false) 
        {
			SetEventInfo();
        }

        public FenlalioPackageSenderGetByIdBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

        public FenlalioPackageSenderGetByIdBusinessTransactionInput Input { get; set;}
        public FenlalioPackageSenderGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is recreated on every execution, before the lookup, so a failing lookup
            // leaves it with a null QueryResult.
            Output = new FenlalioPackageSenderGetByIdBusinessTransactionOuput();

            // Forwards Id and GetAuditFields unchanged. An unset Input throws
            // NullReferenceException, an unset Id is 0, and what a miss returns depends on the
            // repository.
            Output.QueryResult = FenlalioPackageSenderGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // Appends Event to Name for the event name. UniqueId.ToString() replaces the detail
            // whenever CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

	#endregion
	#region Class

	public class FenlalioPackageSenderGetByIdBusinessTransaction : FenlalioPackageSenderGetByIdBusinessTransactionGenerated
	{
        public FenlalioPackageSenderGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's context objects. A null parent throws before the base constructor
        /// runs.
        /// </summary>
        public FenlalioPackageSenderGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }

        public FenlalioPackageSenderGetByIdBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
	}

	#endregion

    #region Input/Output Best practices: LEAVE THIS REGION AT THE END OF THE FILE, DO NOT REMOVE THEY ARE IMPORTANT TO AVOID RECOMPILING DEPENDANT CODE 

    public class FenlalioPackageSenderGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Defaults to 0 when the caller never assigns it.
        /// </summary>
        public System.Int64 Id { get; set; }
        public System.Nullable<System.Boolean> GetAuditFields { get; set; }
    }

    public class FenlalioPackageSenderGetByIdBusinessTransactionInput : FenlalioPackageSenderGetByIdBusinessTransactionInputGenerated
    {
    }

    public class FenlalioPackageSenderGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public FenlalioPackageSender QueryResult { get; set; }
    }

    public class FenlalioPackageSenderGetByIdBusinessTransactionOuput : FenlalioPackageSenderGetByIdBusinessTransactionOuputGenerated
    {
    }
    #endregion
}
