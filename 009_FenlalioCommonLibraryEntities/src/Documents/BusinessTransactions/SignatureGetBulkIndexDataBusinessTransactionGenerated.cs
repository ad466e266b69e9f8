/*
 * Adapts the generic bulk-index-data transaction to Signature records. Its overrides give the
 * object type and scope as "Signature", the package as "Documents" and the visibility as
 * GlobalAndManagement. They also load the records and choose, for each record, its FileId as the
 * reference and its UniqueIdentifier as the system id.
 */
using System.Collections;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
   #region SignatureGetBulkIndexDataBusinessTransaction class
   
   /// <summary>
   /// This class contains all the generated code for SignatureGetBulkIndexDataBusinessTransaction
   /// </summary>
   public class SignatureGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<Signature>
   {
      #region Constructors
      /// <summary>
      /// Registers the transaction as "CommonLibrary.Documents.SignatureGetBulkIndexData",
      /// non-billable.
      /// </summary>
      public SignatureGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.SignatureGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
      {
      	SetEventInfo();
      }

      public SignatureGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
      {
      	SetEventInfo();
      }
      #endregion

      protected override string GetObjectType()
      {
         return "Signature";
      }

      protected override string GetPackage()
      {
        return "Documents";
      }

      protected override string GetScope()
      {
         return "Signature";
      }

      /// <summary>
      /// Marks the indexed Signature data as visible in both global and management search.
      /// </summary>
      protected override GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
      {
         return  GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement;
      }

      /// <summary>
      /// Returns the Signature records for the ids in Input.Ids, wrapped in an
      /// EntityIdListDataRecord for the repository, with its second argument set to true.
      /// </summary>
      protected override System.Collections.IEnumerable LoadEntitiesByIds(CustomList<long> customList)
      {
         return SignatureGenerated.Repository.GetByIds(new EntityIdListDataRecord(Input.Ids), true);
      }

      protected override string GetReference(Signature p_entity)
      {
         // The reference is the Signature's FileId, not an id of the signature itself.
         return p_entity.FileId;
      }

      protected override string GetSystemId(Signature p_entity)
      {
         // The system id is the string UniqueIdentifier.
         return  p_entity.UniqueIdentifier;
      }

   }
   #endregion //SignatureGetBulkIndexDataBusinessTransaction class
}
