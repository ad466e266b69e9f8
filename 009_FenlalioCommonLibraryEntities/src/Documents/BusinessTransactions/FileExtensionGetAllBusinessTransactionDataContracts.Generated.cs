/*
 * Input and output contracts for reading all file extensions.
 */
using Fenlalio.CommonLibrary.Entities.Documents;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class FileExtensionGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable; forwarded unchanged to the repository's GetAll.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }

    public class FileExtensionGetAllBusinessTransactionInput : FileExtensionGetAllBusinessTransactionInputGenerated
    {
    }

    public class FileExtensionGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Receives the repository's list as returned, with no further filtering.
        /// </summary>
        public CustomList<FileExtension> QueryResult { get; set; }
    }

    public class FileExtensionGetAllBusinessTransactionOuput : FileExtensionGetAllBusinessTransactionOuputGenerated
    {
    }
}
