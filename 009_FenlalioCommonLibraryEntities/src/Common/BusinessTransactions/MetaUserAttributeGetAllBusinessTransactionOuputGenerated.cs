/*
 * Output of MetaUserAttribute GetAll: the CustomList of MetaUserAttribute entities the repository
 * returned.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class MetaUserAttributeGetAllBusinessTransactionOuputGenerated: BusinessTransactionOutput
    {
        public Fenlalio.CommonLibrary.Collections.CustomList<MetaUserAttribute> QueryResult { get; set; }
    }
}
