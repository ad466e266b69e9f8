/*
 * Empty subclass used as the Output of the by-id stored procedure log read. It adds nothing.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class StoredProcedureLogGetByIdBusinessTransactionOuput : StoredProcedureLogGetByIdBusinessTransactionOuputGenerated
    {
    }
}
