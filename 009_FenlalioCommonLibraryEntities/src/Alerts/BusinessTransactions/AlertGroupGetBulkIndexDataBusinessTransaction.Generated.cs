/*
 * Binds the generic bulk index data transaction to AlertGroup entities. It supplies the fixed
 * transaction name and a non-billable default, the package, object type, scope and search
 * visibility, the repository lookup by ids, and the system id.
 */
using System.Collections; 
using System.Collections.Generic; 
using Fenlalio.CommonLibrary.Collections; 
using Fenlalio.CommonLibrary.BusinessTransactions; 
using Fenlalio.CommonLibrary.EntitiesBase; 
using Fenlalio.CommonLibrary.Entities.Indexing; 
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions; 
namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions { 
	public class AlertGroupGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<AlertGroup> { 
		/// <summary>
		/// Every instance built through this constructor, including the derived parent-based one,
		/// gets the fixed name "CommonLibrary.Alerts.AlertGroupGetBulkIndexData" and is not
		/// billable.
		/// </summary>
		public AlertGroupGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
			: base("CommonLibrary.Alerts.AlertGroupGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false) { 
			// SetEventInfo runs here and again in each derived
			// AlertGroupGetBulkIndexDataBusinessTransaction constructor.
			this.SetEventInfo();
		}
		public AlertGroupGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { 
				this.SetEventInfo();
		}
        protected override string GetObjectType() { 
        	return "AlertGroup"; 
        } 
        protected override string GetPackage() { 
        	return "Alerts"; 
        } 
        protected override string GetScope() { 
        	return "AlertGroup"; 
        } 
        /// <summary>
        /// Same value as the base default.
        /// </summary>
        protected override GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility() { 
        	return GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement; 
        } 
        protected override IEnumerable LoadEntitiesByIds(CustomList<long> customList) { 
        	// Reads Input.Ids instead of the argument; ExecuteInternal passes Input.Ids, so both
        	// refer to the same list.
        	return AlertGroupGenerated.Repository.GetByIds(new EntityIdListDataRecord(Input.Ids), true); 
        } 
        protected override string GetSystemId(AlertGroup p_entity) { 
	        // Becomes NIEIndexData.SystemId through FillNIEIndexData.
	        return p_entity.UniqueIdentifier; 
        } 
	} 
} 
