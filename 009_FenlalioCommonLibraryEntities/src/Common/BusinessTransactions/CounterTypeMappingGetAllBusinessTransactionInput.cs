/*
 * Empty subclass of the generated input type; the GetAuditFields flag is inherited unchanged.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CounterTypeMappingGetAllBusinessTransactionInput : CounterTypeMappingGetAllBusinessTransactionInputGenerated
    {
    }
}
