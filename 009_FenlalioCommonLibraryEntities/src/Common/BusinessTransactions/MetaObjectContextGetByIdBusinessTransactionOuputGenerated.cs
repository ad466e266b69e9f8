/*
 * Output of GetById: the single MetaObjectContext the repository returned for the id.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class MetaObjectContextGetByIdBusinessTransactionOuputGenerated: BusinessTransactionOutput
    {
        public MetaObjectContext QueryResult { get; set; }
    }
}
