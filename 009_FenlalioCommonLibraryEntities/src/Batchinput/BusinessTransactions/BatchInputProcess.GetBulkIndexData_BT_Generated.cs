using System;
using System.Transactions;
using System.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Batchinput;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    /// <summary>
	/// This bases BusinessTransaction, 'BatchInputProcessGetBulkIndexDataBusinessTransaction', will
	/// provide the basic CREATE, UPDATE and DELETE operations as defined in this BaseEntity.  For
	/// Additional Operations that can be performed on 'BatchInputProcess' entities, create another BusinessTransaction
	/// that extends the 'LBatchInputProcessBusinessTransaction' instead of extending the base.  This will make maintainance much
	/// easier when fields are added.
    /// This is a generated class and should not be customized directly, extend the default class of BatchInputProcessGetBulkIndexDataBusinessTransaction.cs to add buisness logic, etc.
    /// </summary>
    public class BatchInputProcessGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<BatchInputProcess>
    {

        /// <summary>
        /// Fixes the transaction name to
        /// "CommonLibrary.Batchinput.BatchInputProcessGetBulkIndexData" and marks it not billable.
        /// </summary>
        public BatchInputProcessGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Batchinput.BatchInputProcessGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
		}

        public BatchInputProcessGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
		}


			
      /// <summary>
      /// Object type, package and scope are the labels the base bulk-index transaction attaches to
      /// each indexed entry; renaming them changes how existing entries are grouped.
      /// </summary>
      protected override String GetObjectType() { return "BatchInputProcess"; }
      protected override String GetPackage() { return "Batchinput"; }
      protected override String GetScope() { return "BatchInputProcess"; }
      
      protected override Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
      {
         // Entries produced here are marked visible to both global search and management search.
         return Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement;
      }

      /// <summary>
      /// Reads Input.Ids and not the customList argument, so the ids placed on Input decide which
      /// entities load. The second GetByIds argument is passed as true.
      /// </summary>
      protected override System.Collections.IEnumerable LoadEntitiesByIds(Fenlalio.CommonLibrary.Collections.CustomList<long> customList)
      {
         return BatchInputProcess.Repository.GetByIds(new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(Input.Ids),true);
      }

      /// <summary>
      /// The entity's Name becomes the index description, so a null Name gives a null description.
      /// </summary>
      protected override string GetDescription(Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcess p_entity) { return p_entity.Name; }
      

      /// <summary>
      /// UniqueIdentifier, not the numeric Id, becomes the system id stored in the index.
      /// </summary>
      protected override string GetSystemId(Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcess p_entity) { return p_entity.UniqueIdentifier; }
                   
	} // End Class
} // End Namespace
