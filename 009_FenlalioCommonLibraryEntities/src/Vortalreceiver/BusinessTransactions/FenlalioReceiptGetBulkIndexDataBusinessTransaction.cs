/*
 * Supplies the receipt-specific details that the generic bulk index data transaction needs to
 * build index entries for FenlalioReceipt objects. It names the object type, package and scope,
 * sets the entries' search visibility to global and management, and loads receipts by id from the
 * receipt repository. It then maps each receipt to a reference, a description and a system id.
 * Reference and system id both come from UniqueIdentifier, and the description comes from
 * DocumentDescription. The concrete subclass adds only constructors.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    public class FenlalioReceiptGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<FenlalioReceipt>
    {
        public FenlalioReceiptGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Vortalreceiver.FenlalioReceiptGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public FenlalioReceiptGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// The object type and scope both return "FenlalioReceipt". Changing either one separates
        /// new index entries from those already written under the old value.
        /// </summary>
        protected override string GetObjectType() 
        {
            return "FenlalioReceipt";
        }
        
        /// <summary>
        /// The package name "Vortalreceiver" matches the namespace segment and the middle part of
        /// the transaction name "CommonLibrary.Vortalreceiver.FenlalioReceiptGetBulkIndexData".
        /// </summary>
        protected override string GetPackage() 
        {
            return "Vortalreceiver";
        }
        
        protected override string GetScope() 
        {
            return "FenlalioReceipt";
        }
        
        protected override Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility() 
        {
            // The method takes no entity, so every receipt indexed by this transaction gets the
            // same visibility, GlobalAndManagement.
            return Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement;
        }
        
        protected override System.Collections.IEnumerable LoadEntitiesByIds(CustomList<long> customList) 
        {
            // Receipts are fetched by the ids in Input.Ids, cast to IEnumerable<long> and wrapped
            // in an EntityIdListDataRecord; the second argument to GetByIds is passed as true.
            return FenlalioReceiptGenerated.Repository.GetByIds(new EntityIdListDataRecord((IEnumerable<long>)Input.Ids), true);
        }
        
        protected override string GetReference(FenlalioReceipt p_entity)
        {
            // Reference and system id (GetSystemId below) both return UniqueIdentifier, so they
            // are equal for every receipt; changing only one of them makes them differ.
            return p_entity.UniqueIdentifier;
        }

        protected override string GetDescription(FenlalioReceipt p_entity)
        {
            // The index description is the receipt's DocumentDescription, the same field the
            // document search filters on.
            return p_entity.DocumentDescription;
        }

        protected override string GetSystemId(FenlalioReceipt p_entity)
        {
            return p_entity.UniqueIdentifier;
        }

    }

    public class FenlalioReceiptGetBulkIndexDataBusinessTransaction : FenlalioReceiptGetBulkIndexDataBusinessTransactionGenerated
    {
        public FenlalioReceiptGetBulkIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public FenlalioReceiptGetBulkIndexDataBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public FenlalioReceiptGetBulkIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
