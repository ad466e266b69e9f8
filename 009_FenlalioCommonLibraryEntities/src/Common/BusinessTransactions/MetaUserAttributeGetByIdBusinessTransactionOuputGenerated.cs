/*
 * Output of GetById: the single MetaUserAttribute the repository returned.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class MetaUserAttributeGetByIdBusinessTransactionOuputGenerated: BusinessTransactionOutput
    {
        public MetaUserAttribute QueryResult { get; set; }
    }
}
