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
	///Auto Generated Business Transaction for the DynamicItemActivate Entity. This partial class has been generated in a way that new logic could be independantly created without major intervention.
	///
	/// </summary>

	public abstract class DynamicItemActivateBusinessTransactionGenerated : BusinessTransaction{
		
		/// <summary>
		/// Passes true for isBillable, unlike the create, update and delete transactions in this
		/// set, which pass false.
		/// </summary>
		public DynamicItemActivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.DynamicItemActivate", applicationInfo, sessionInfo, processInfo, true) {
			SetEventInfo();
		}
		
		public DynamicItemActivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
           : base(btName, applicationInfo, sessionInfo,processInfo, isBillable) {
			SetEventInfo();
		}
		
		public DynamicItemActivateBusinessTransactionInput Input { get; set; }
		public DynamicItemActivateBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Output is always created, even when there are no ids. A null id list makes the whole
		/// method do nothing else.
		/// </summary>
		protected override void ExecuteInternal()
        {
            this.Output = new DynamicItemActivateBusinessTransactionOuput();

			if (this.Input.DynamicItemsToActivate != null)
            {

                // The items are read before their state changes, and only when logging for search
                // indexing is enabled. Moving the read after the bulk update would log the
                // entities as they are after the change instead.
                if (DynamicItemGenerated.Repository.CreateNIELog())
                {
                    CustomList<DynamicItem> dynamicItemsToActivate = DynamicItemGenerated.Repository.GetByIds(this.Input.DynamicItemsToActivate);
                    if (dynamicItemsToActivate != null)
                    {
                        // Logs the fetched items as ChangeState entries for search indexing. A
                        // null result from GetByIds skips logging but does not stop the update.
                        this.AddEntityToProcessedList(dynamicItemsToActivate, NIEActionEnum.ChangeState, DynamicItemGenerated.Repository.IndexNIEData());
                    }
                }

                // Runs whether or not logging happened, and sets every given id to Active in one
                // bulk call.
                DynamicItemGenerated.Repository.BulkUpdateActivationState(this.Input.DynamicItemsToActivate, BaseStateEnum.Active);
            }

        }
	}

	/// <summary>
	///
	///Business Transaction for the DynamicItemActivate Entity. This class provides a new way of implementing the Execute Internal Method.
	///
	/// </summary>

	public class DynamicItemActivateBusinessTransaction : DynamicItemActivateBusinessTransactionGenerated{
		
		public DynamicItemActivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo) {
			SetEventInfo();
		}

		public DynamicItemActivateBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
			SetEventInfo();
		}

		public DynamicItemActivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
           : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			SetEventInfo();
		}

	}

	/// <summary>
	/// 
	///Auto generated Input for DynamicItemActivate Business Transaction. This partial class has been generated in a way that new logic could be independantly created without major intervention.
	/// 
	/// </summary>
	public class DynamicItemActivateBusinessTransactionInputGenerated 
	{
		public EntityIdListDataRecord DynamicItemsToActivate { get; set; }

	}
	
	/// <summary>
	/// 
	///DynamicItemActivate Business Transaction's Input. This class provides a new way of using the inputs.
	/// 
	/// </summary>
	public class DynamicItemActivateBusinessTransactionInput : DynamicItemActivateBusinessTransactionInputGenerated
	{
	}

	/// <summary>
	/// 
	///Auto generated Output for DynamicItemActivate Business Transaction. This partial class has been generated in a way that new logic could be independantly created without major intervention.
	/// 
	/// </summary>
	public class DynamicItemActivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
	}

	/// <summary>
	/// 
	///DynamicItemActivate Business Transaction's Output. This class provides a new way of using the outputs.
	/// 
	/// </summary>
	public class DynamicItemActivateBusinessTransactionOuput : DynamicItemActivateBusinessTransactionOuputGenerated
	{
	}

}
