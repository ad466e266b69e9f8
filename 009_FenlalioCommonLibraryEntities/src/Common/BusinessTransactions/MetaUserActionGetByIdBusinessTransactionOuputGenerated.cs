/*
 * Output of GetById: the single MetaUserAction the repository returned.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class MetaUserActionGetByIdBusinessTransactionOuputGenerated: BusinessTransactionOutput
    {
        public MetaUserAction QueryResult { get; set; }
    }
}
