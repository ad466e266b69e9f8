using System;
using System.Transactions;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities.Logging;
using GlobalIndex.Services.SearchService.Contracts;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions{
	/// <summary>
	///
	///Auto Generated Business Transaction for the DeleteApplicationProfileOnwerByAppId Entity. This partial class has been generated in a way that new logic could be independantly created without major intervention.
	///
	/// </summary>

	public abstract class DeleteApplicationProfileOnwerByAppIdBusinessTransactionGenerated : BusinessTransaction{
		
		/// <summary>
		/// Fixed name "CommonLibrary.AppProfiles.DeleteApplicationProfileOnwerByAppId", including
		/// its spelling, with isBillable false. Renaming the string changes how the transaction is
		/// identified.
		/// </summary>
		public DeleteApplicationProfileOnwerByAppIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.DeleteApplicationProfileOnwerByAppId", applicationInfo, sessionInfo, processInfo, false) {
			SetEventInfo();
		}
		
		public DeleteApplicationProfileOnwerByAppIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
           : base(btName, applicationInfo, sessionInfo,processInfo, isBillable) {
			SetEventInfo();
		}
		
		public DeleteApplicationProfileOnwerByAppIdBusinessTransactionInput Input { get; set; }
		public DeleteApplicationProfileOnwerByAppIdBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// This class does not override CreditQueueManagement, unlike the other transactions here,
		/// so it relies on whatever the base class does. Null inputs are passed to the repository
		/// without checks.
		/// </summary>
		protected override void ExecuteInternal()
        {
            Output = new DeleteApplicationProfileOnwerByAppIdBusinessTransactionOuput();
            // Deletes owners matching both the application ids and OwnerCode. The repository's
            // result list is returned as QueryResult, and GetAuditFields is passed through as
            // given, including null.
            Output.QueryResult = ApplicationProfileOwnerGenerated.Repository.DeleteApplicationProfileOnwerByAppId(Input.AppIds, Input.OwnerCode, Input.GetAuditFields);

        }
	}

	/// <summary>
	///
	///Business Transaction for the DeleteApplicationProfileOnwerByAppId Entity. This class provides a new way of implementing the Execute Internal Method.
	///
	/// </summary>

	public class DeleteApplicationProfileOnwerByAppIdBusinessTransaction : DeleteApplicationProfileOnwerByAppIdBusinessTransactionGenerated{
		
		public DeleteApplicationProfileOnwerByAppIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo) {
			SetEventInfo();
		}

		public DeleteApplicationProfileOnwerByAppIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
			SetEventInfo();
		}

		public DeleteApplicationProfileOnwerByAppIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
           : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			SetEventInfo();
		}

	}

	/// <summary>
	/// 
	///Auto generated Input for DeleteApplicationProfileOnwerByAppId Business Transaction. This partial class has been generated in a way that new logic could be independantly created without major intervention.
	/// 
	/// </summary>
	public class DeleteApplicationProfileOnwerByAppIdBusinessTransactionInputGenerated 
	{
		public EntityIdListDataRecord AppIds { get; set; }

public string OwnerCode { get; set; }

public Boolean? GetAuditFields { get; set; }
	}
	
	/// <summary>
	/// 
	///DeleteApplicationProfileOnwerByAppId Business Transaction's Input. This class provides a new way of using the inputs.
	/// 
	/// </summary>
	public class DeleteApplicationProfileOnwerByAppIdBusinessTransactionInput : DeleteApplicationProfileOnwerByAppIdBusinessTransactionInputGenerated
	{
	}

	/// <summary>
	/// 
	///Auto generated Output for DeleteApplicationProfileOnwerByAppId Business Transaction. This partial class has been generated in a way that new logic could be independantly created without major intervention.
	/// 
	/// </summary>
	public class DeleteApplicationProfileOnwerByAppIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<ApplicationProfileOwner> QueryResult { get; set; }
	}

	/// <summary>
	/// 
	///DeleteApplicationProfileOnwerByAppId Business Transaction's Output. This class provides a new way of using the outputs.
	/// 
	/// </summary>
	public class DeleteApplicationProfileOnwerByAppIdBusinessTransactionOuput : DeleteApplicationProfileOnwerByAppIdBusinessTransactionOuputGenerated
	{
	}

}
