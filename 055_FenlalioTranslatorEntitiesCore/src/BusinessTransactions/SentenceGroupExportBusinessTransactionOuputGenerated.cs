using System.Data.Common;
using System.Data.SqlClient;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated Output class for the SentenceGroupExport BT
    /// </summary>
    public class SentenceGroupExportBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// This is false only when storing to the archive failed. In that case DocId keeps its
        /// default of 0.
        /// </summary>
        public bool Success { get; set; }
        /// <summary>
        /// Id of the temporary document created for the stored export file.
        /// </summary>
        public long DocId { get; set; }
        /// <summary>
        /// Holds the localized summary counts on success, or the archive error text on failure.
        /// </summary>
        public string InfoMessage { get; set; }
    }

    /// <summary>
    /// Class for SentenceGroupExport BT Output
    /// </summary>
    public class SentenceGroupExportBusinessTransactionOuput : SentenceGroupExportBusinessTransactionOuputGenerated
    {
        public SentenceGroupExportBusinessTransactionOuput()
        {
        }
    }
}
