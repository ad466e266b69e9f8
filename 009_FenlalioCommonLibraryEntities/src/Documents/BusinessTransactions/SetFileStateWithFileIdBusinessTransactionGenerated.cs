using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
   /// <summary>
   /// This  SetFileStateWithFileId receives the SetFileStateWithFileIdBusinessTransactionInput and will output SetFileStateWithFileIdBusinessTransactionOutput
   /// </summary>
   public class SetFileStateWithFileIdBusinessTransactionInputGenerated
   {
         /// <summary>
         /// Identifies the file whose state is set; no null or empty check is made on this type.
         /// </summary>
         public string FileId { get; set;   }
         /// <summary>
         /// The state to give the file.
         /// </summary>
         public FileStateEnum State { get; set;   }
         /// <summary>
         /// Null leaves the choice of audit fields to the repository.
         /// </summary>
         public bool? GetAuditFields { get; set; }

   }

   /// <summary>
   /// This  SetFileStateWithFileId receives the SetFileStateWithFileIdBusinessTransactionInput and will output SetFileStateWithFileIdBusinessTransactionOutput
   /// </summary>
   public class SetFileStateWithFileIdBusinessTransactionInput : SetFileStateWithFileIdBusinessTransactionInputGenerated
   {
   }

   /// <summary>
   /// This  SetFileStateWithFileId receives the SetFileStateWithFileIdBusinessTransactionInput and will output SetFileStateWithFileIdBusinessTransactionOutput
   /// </summary>
   public class SetFileStateWithFileIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
   {
         /// <summary>
         /// Holds a list of files rather than a single one, so callers should expect zero, one or
         /// several entries.
         /// </summary>
         public CustomList<File> QueryResult { get; set;   }
  }

   /// <summary>
   /// This  SetFileStateWithFileId receives the SetFileStateWithFileIdBusinessTransactionInput and will output SetFileStateWithFileIdBusinessTransactionOutput
   /// </summary>
   public class SetFileStateWithFileIdBusinessTransactionOuput : SetFileStateWithFileIdBusinessTransactionOuputGenerated
   {
   }
}
