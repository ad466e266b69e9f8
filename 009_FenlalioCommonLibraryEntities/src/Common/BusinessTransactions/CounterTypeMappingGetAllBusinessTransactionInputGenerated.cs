/*
 * Request data for the read-all query: only the nullable GetAuditFields flag, which is passed
 * straight to the repository's GetAll.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CounterTypeMappingGetAllBusinessTransactionInputGenerated
    {
        public bool? GetAuditFields { get; set; }
    }
}
