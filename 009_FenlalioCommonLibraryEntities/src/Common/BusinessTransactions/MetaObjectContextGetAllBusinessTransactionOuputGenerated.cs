/*
 * Result holder for the MetaObjectContext get-all transaction, extending BusinessTransactionOutput
 * with the list of contexts read.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_MetaObjectContextGetAll - Includes complete list of MetaObjects - gets the metaObjectContexts
    /// </summary>
    public class MetaObjectContextGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {      
        /// <summary>
        /// Null after construction until ExecuteInternal assigns the repository GetAll result.
        /// </summary>
        public CustomList<MetaObjectContext> QueryResult { get; set; }

        public MetaObjectContextGetAllBusinessTransactionOuputGenerated()
        {
        }
    }
}
