/*
 * Empty subclass carrying the lost-session list that the save transaction hands to its repository.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class SaveFenlalioLostSessionBusinessTransactionInput : SaveFenlalioLostSessionBusinessTransactionInputGenerated
   {
   }
}
