/*
 * Concrete output holding the CultureRefData list from GetAll; it inherits everything and adds
 * nothing.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class CultureRefDataGetAllBusinessTransactionOuput : CultureRefDataGetAllBusinessTransactionOuputGenerated
    {
    }
}
