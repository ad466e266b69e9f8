/*
 * Output of a DocClassificationEntry save: lists of the created and updated entries. Each list is
 * null when the matching input list was null or empty.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
   public class CUDDocClassificationEntryBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
#region Properties

        public CustomList<DocClassificationEntry> CreatedEntities { get; set; }

        public CustomList<DocClassificationEntry> UpdatedEntities { get; set; }
#endregion
    }
}
