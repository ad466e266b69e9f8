/*
 * Configures the generic bulk-index-data transaction for File entities. Each override supplies a
 * constant to the base class: object type and scope "File", package "Documents", and
 * GlobalAndManagement search visibility. LoadEntitiesByIds fetches the files listed in Input.Ids
 * through the FileGenerated repository. GetReference gives each entity's FileId as its reference.
 * The first constructor fixes the name CommonLibrary.Documents.FileGetBulkIndexData and makes the
 * run non-billable, while the second takes both from the caller.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions {
    /// <summary>BusinessTransactionGenerated FileGetBulkIndexData </summary>
    public partial class FileGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<File> { 
    	
        /// <summary>
        /// FileGetBulkIndexDataBusinessTransaction constructor 
        /// </summary>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        public FileGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.FileGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false) {
            SetEventInfo();
        }
        
        /// <summary>
        /// FileGetBulkIndexDataBusinessTransaction constructor 
        /// </summary>
        /// <param name="btName">Bt name</param>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        /// <param name="isBillable">Is Billable?</param>
        public FileGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base (btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            SetEventInfo();
        }
   		#region Overrides	
        /// <summary>
        /// GetObjectType() 
        /// </summary>
        protected override string GetObjectType() {
            // Object type and scope return the same "File" value.
            return "File";
        }

        /// <summary>
        /// GetPackage() 
        /// </summary>
        protected override string GetPackage() {
            return "Documents";
        }
    
        /// <summary>
        /// GetScope() 
        /// </summary>
        protected override string GetScope() {
            return "File";
        }

        /// <summary>
        /// GetGlobalIndexSearchVisibility() 
        /// </summary>
        protected override GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility() {
            // The same visibility value is returned on every call, whatever the entity.
            return GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement;
        }
                
        /// <summary>
        /// LoadEntitiesByIds() 
        /// </summary>
        protected override System.Collections.IEnumerable LoadEntitiesByIds(Fenlalio.CommonLibrary.Collections.CustomList<long> customList) {
            // The ids come from Input.Ids and are wrapped in an EntityIdListDataRecord for the
            // repository's GetByIds, with the flag true passed alongside. The result is returned
            // as a plain IEnumerable.
            return Entities.Documents.FileGenerated.Repository.GetByIds(new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(Input.Ids), true);
        }
        #endregion
        
        /// <summary>
        /// GetReference() 
        /// </summary>
        protected override string GetReference(File p_entity) {
            // Each File is referenced by its FileId value.
            return p_entity.FileId;
        }
    }
}
