/*
 * Declares the concrete create/update/delete transaction for AlertEventSubscriptionDestination
 * records, together with its request and response shapes. Each constructor hands the application,
 * session and process context to the base class and then calls SetEventInfo. A caller fills the
 * input with entities to create, entities to update and numeric ids to delete. The output reports
 * the created and updated entities; deletions are given by id only and have no output list.
 */
using System;
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities.Security;


namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{	
	public class CUDAlertEventSubscriptionDestinationBusinessTransaction : CUDAlertEventSubscriptionDestinationBusinessTransactionGenerated
	{
        /// <summary> 
		/// Constructor
		/// </summary>
        public CUDAlertEventSubscriptionDestinationBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo) 
        {
            SetEventInfo();
        }

        /// <summary>
        /// Builds a child transaction that reads ApplicationInfo, SessionInfo and ProcessInfo from
        /// the parent, so the work runs in the parent's context. The parent must not be null,
        /// because its properties are read in the base-call arguments before this body runs.
        /// </summary>
        public CUDAlertEventSubscriptionDestinationBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Passes a caller-chosen transaction name and billable flag straight through to the base.
        /// </summary>
        public CUDAlertEventSubscriptionDestinationBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class CUDAlertEventSubscriptionDestinationBusinessTransactionInputGenerated
    {
        public CustomList<AlertEventSubscriptionDestination> EntitiesToCreate { get; set; }
        public CustomList<AlertEventSubscriptionDestination> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Holds Int64 ids rather than entity objects, which is why the output has no list for
        /// deleted records.
        /// </summary>
        public CustomList<Int64> EntitiesToDelete { get; set; }
    }

    /// <summary>
    /// Business transaction input object typed by DataContract 
    /// </summary>
    public class CUDAlertEventSubscriptionDestinationBusinessTransactionInput : CUDAlertEventSubscriptionDestinationBusinessTransactionInputGenerated
	{
	}	
		
	/// <summary>
    /// Business transaction output object typed by DataContract
    /// </summary>
    public class CUDAlertEventSubscriptionDestinationBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		/// <summary>
		/// Gets called if the business transaction is executed successfully
		/// </summary>
        public CustomList<AlertEventSubscriptionDestination> CreatedEntities { get; set; }
        /// <summary>
        /// Stays null unless it is set. Because the output has no list of deleted ids, a caller
        /// that needs them afterwards must keep its own copy of the input ids.
        /// </summary>
        public CustomList<AlertEventSubscriptionDestination> UpdatedEntities { get; set; }
	}
	
	/// <summary>
	/// Business transaction output object typed by DataContract
	/// </summary>
    public class CUDAlertEventSubscriptionDestinationBusinessTransactionOuput : CUDAlertEventSubscriptionDestinationBusinessTransactionOuputGenerated
    {
	}
}
