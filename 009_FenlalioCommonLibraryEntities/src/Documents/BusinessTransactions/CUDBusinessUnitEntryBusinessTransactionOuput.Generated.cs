/*
 * Holds the result of a BusinessUnitEntry save: new lists filled from the created and updated
 * inputs. Each list stays null when its input list was null or empty.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
   public class CUDBusinessUnitEntryBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
#region Properties

        public CustomList<BusinessUnitEntry> CreatedEntities { get; set; }

        public CustomList<BusinessUnitEntry> UpdatedEntities { get; set; }
#endregion
    }
}
