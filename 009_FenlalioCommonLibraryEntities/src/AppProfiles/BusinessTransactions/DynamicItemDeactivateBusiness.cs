using System.Transactions;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities.Logging;
using GlobalIndex.Services.SearchService.Contracts;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions{
	/// <summary>
	///
	///Auto Generated Business Transaction for the DynamicItemDeactivate Entity. This partial class has been generated in a way that new logic could be independantly created without major intervention.
	///
	/// </summary>

	public abstract class DynamicItemDeactivateBusinessTransactionGenerated : BusinessTransaction{
		
		/// <summary>
		/// Passes true for isBillable, matching the activate transaction.
		/// </summary>
		public DynamicItemDeactivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.DynamicItemDeactivate", applicationInfo, sessionInfo, processInfo, true) {
			SetEventInfo();
		}
		
		public DynamicItemDeactivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
           : base(btName, applicationInfo, sessionInfo,processInfo, isBillable) {
			SetEventInfo();
		}
		
		public DynamicItemDeactivateBusinessTransactionInput Input { get; set; }
		public DynamicItemDeactivateBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Mirrors the activate transaction but sets the items to Inactive. A null id list leaves
		/// only the empty Output in place.
		/// </summary>
		protected override void ExecuteInternal()
        {
            this.Output = new DynamicItemDeactivateBusinessTransactionOuput();

			if (this.Input.DynamicItemsToDeactivate != null)
            {

                // Items are fetched for the search-indexing log before the bulk update, and only
                // when NIE logging is on. The variable name says activate, but these items are
                // being deactivated.
                if (DynamicItemGenerated.Repository.CreateNIELog())
                {
                    CustomList<DynamicItem> dynamicItemsToActivate = DynamicItemGenerated.Repository.GetByIds(this.Input.DynamicItemsToDeactivate);
                    if (dynamicItemsToActivate != null)
                    {
                        // Adds the items as ChangeState entries for indexing, using the
                        // repository's IndexNIEData flag.
                        this.AddEntityToProcessedList(dynamicItemsToActivate, NIEActionEnum.ChangeState, DynamicItemGenerated.Repository.IndexNIEData());
                    }
                }

                // Always runs for a non-null id list, even when nothing was logged, and sets every
                // id to Inactive at once.
                DynamicItemGenerated.Repository.BulkUpdateActivationState(this.Input.DynamicItemsToDeactivate, BaseStateEnum.Inactive);
            }

        }
	}

	/// <summary>
	///
	///Business Transaction for the DynamicItemDeactivate Entity. This class provides a new way of implementing the Execute Internal Method.
	///
	/// </summary>

	public class DynamicItemDeactivateBusinessTransaction : DynamicItemDeactivateBusinessTransactionGenerated{
		
		public DynamicItemDeactivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo) {
			SetEventInfo();
		}

		public DynamicItemDeactivateBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
			SetEventInfo();
		}

		public DynamicItemDeactivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
           : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			SetEventInfo();
		}

	}

	/// <summary>
	/// 
	///Auto generated Input for DynamicItemDeactivate Business Transaction. This partial class has been generated in a way that new logic could be independantly created without major intervention.
	/// 
	/// </summary>
	public class DynamicItemDeactivateBusinessTransactionInputGenerated 
	{
		public EntityIdListDataRecord DynamicItemsToDeactivate { get; set; }

	}
	
	/// <summary>
	/// 
	///DynamicItemDeactivate Business Transaction's Input. This class provides a new way of using the inputs.
	/// 
	/// </summary>
	public class DynamicItemDeactivateBusinessTransactionInput : DynamicItemDeactivateBusinessTransactionInputGenerated
	{
	}

	/// <summary>
	/// 
	///Auto generated Output for DynamicItemDeactivate Business Transaction. This partial class has been generated in a way that new logic could be independantly created without major intervention.
	/// 
	/// </summary>
	public class DynamicItemDeactivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
	}

	/// <summary>
	/// 
	///DynamicItemDeactivate Business Transaction's Output. This class provides a new way of using the outputs.
	/// 
	/// </summary>
	public class DynamicItemDeactivateBusinessTransactionOuput : DynamicItemDeactivateBusinessTransactionOuputGenerated
	{
	}

}
