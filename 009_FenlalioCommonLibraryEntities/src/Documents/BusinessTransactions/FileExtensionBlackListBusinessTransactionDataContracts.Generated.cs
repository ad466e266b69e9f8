/*
 * Input and output contracts for the blacklisted-extension list.
 */
using Fenlalio.CommonLibrary.Entities.Documents;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class FileExtensionBlackListBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable; forwarded unchanged to the repository, which decides what null means.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }

    public class FileExtensionBlackListBusinessTransactionInput : FileExtensionBlackListBusinessTransactionInputGenerated
    {
    }

    public class FileExtensionBlackListBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Receives the repository's list as returned; this transaction adds no filtering.
        /// </summary>
        public CustomList<FileExtension> QueryResult { get; set; }
    }

    public class FileExtensionBlackListBusinessTransactionOuput : FileExtensionBlackListBusinessTransactionOuputGenerated
    {
    }
}
