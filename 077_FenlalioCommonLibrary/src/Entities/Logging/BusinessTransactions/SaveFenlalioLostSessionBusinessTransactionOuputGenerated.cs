/*
 * Holds the exception messages of a lost-session save. Each run creates the list empty, so success
 * leaves it empty rather than null.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    //Auto-Generated Code... BE CAREFUL if editing!
    public class SaveFenlalioLostSessionBusinessTransactionOuputGenerated: BusinessTransactionOutput
    {
        public CustomList<string> ErrorList { get; set; }
 
    }
}
