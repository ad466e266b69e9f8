/*
 * Empty extension point over the generated input, which carries only the audit-field option for
 * the GetAll call.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class CategoryRefDataGetAllBusinessTransactionInput : CategoryRefDataGetAllBusinessTransactionInputGenerated
    {
    }
}
