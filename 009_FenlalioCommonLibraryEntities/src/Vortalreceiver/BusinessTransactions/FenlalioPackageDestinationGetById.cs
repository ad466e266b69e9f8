/*
 * Declares the concrete get-by-id transaction for package destinations, along with its input and
 * output shapes. The class only adds constructors over its generated base. Each constructor passes
 * the context to the base and then calls SetEventInfo. A caller fills an input holding the Id and
 * the optional GetAuditFields flag, and then reads the single FenlalioPackageDestination from
 * QueryResult on the output.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
	#region Class

	public class FenlalioPackageDestinationGetByIdBusinessTransaction : FenlalioPackageDestinationGetByIdBusinessTransactionGenerated
	{
        public FenlalioPackageDestinationGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }

        /// <summary>
        /// Takes the application, session and process context from an existing transaction. A null
        /// parent throws NullReferenceException while the base arguments are evaluated, before any
        /// constructor body runs.
        /// </summary>
        public FenlalioPackageDestinationGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }

        /// <summary>
        /// Passes a name and billable flag chosen by the caller straight to the base.
        /// </summary>
        public FenlalioPackageDestinationGetByIdBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
	}

	#endregion
    #region Input/Output Best practices: LEAVE THIS REGION AT THE END OF THE FILE, DO NOT REMOVE THEY ARE IMPORTANT TO AVOID RECOMPILING DEPENDANT CODE 

    public class FenlalioPackageDestinationGetByIdBusinessTransactionInputGenerated
    {
        public System.Int64 Id { get; set; }
        public System.Nullable<System.Boolean> GetAuditFields { get; set; }
    }

    /// <summary>
    /// Adds nothing to the generated shape, but the transaction's Input is typed to this subclass,
    /// so callers instantiate this type.
    /// </summary>
    public class FenlalioPackageDestinationGetByIdBusinessTransactionInput : FenlalioPackageDestinationGetByIdBusinessTransactionInputGenerated
    {
    }

    public class FenlalioPackageDestinationGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public FenlalioPackageDestination QueryResult { get; set; }
    }

    public class FenlalioPackageDestinationGetByIdBusinessTransactionOuput : FenlalioPackageDestinationGetByIdBusinessTransactionOuputGenerated
    {
    }
    #endregion
}
