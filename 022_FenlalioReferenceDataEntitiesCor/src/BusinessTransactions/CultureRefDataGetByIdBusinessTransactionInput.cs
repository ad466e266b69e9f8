/*
 * Concrete input for CultureRefData GetById; it inherits Code and the audit-fields flag unchanged.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class CultureRefDataGetByIdBusinessTransactionInput : CultureRefDataGetByIdBusinessTransactionInputGenerated
    {
    }
}
