/*
 * Holds the FenlalioLostSession records to save. The transaction passes this list to the
 * repository as it is, without checking it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    //Auto-Generated Code... BE CAREFUL if editing!
    public class SaveFenlalioLostSessionBusinessTransactionInputGenerated
    {
        public CustomList<FenlalioLostSession> ListOfSaveFenlalioLostSessionLogs { get; set; }

    }
}
