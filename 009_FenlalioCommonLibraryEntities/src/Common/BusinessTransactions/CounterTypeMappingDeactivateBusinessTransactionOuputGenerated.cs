/*
 * The deactivation output adds no members to BusinessTransactionOutput, so callers get only what
 * that base type carries.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CounterTypeMappingDeactivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
    }
}
