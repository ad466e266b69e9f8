/*
 * Concrete input type for the BusinessUnitEntry save transaction; it adds nothing to the generated
 * properties.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class CUDBusinessUnitEntryBusinessTransactionInput : CUDBusinessUnitEntryBusinessTransactionInputGenerated
    {
    }
}
