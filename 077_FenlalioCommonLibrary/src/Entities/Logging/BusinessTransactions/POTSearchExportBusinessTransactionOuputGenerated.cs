/*
 * Export result: FileId holds only the final file name, not its MagicBucket path, and
 * HasMoreEntities mirrors the repository's return value.
 */
using System;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTSearchExportBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public String FileId { get; set; }
        
        public Boolean HasMoreEntities { get; set; }
        
    }
}
