/*
 * Result holder for the MetaObjectContext delete transaction, adding to BusinessTransactionOutput
 * the list returned by the repository delete call.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_MetaObjectContextDelete - Delete MetaObjectContext - Deletes the MetaObjectContexts by id
    /// </summary>
    public class MetaObjectContextDeleteBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {      
        /// <summary>
        /// Null after construction; ExecuteInternal sets it to whatever the repository returned.
        /// </summary>
        public CustomList<MetaObjectContext> QueryResult { get; set; }

        public MetaObjectContextDeleteBusinessTransactionOuputGenerated()
        {
        }
    }
}
