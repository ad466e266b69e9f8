/*
 * Empty subclass of the generated output; the results sit in CreatedEntities and UpdatedEntities.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CUDAsyncRequestBusinessTransactionOuput : CUDAsyncRequestBusinessTransactionOuputGenerated
    {

    }
}
