/*
 * Input and output contracts for reading a single file extension by Id.
 */
using Fenlalio.CommonLibrary.Entities.Documents;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class FileExtensionGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Passed directly as the first argument of the repository's GetById.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Nullable; forwarded unchanged, so the repository decides what null means.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }

    public class FileExtensionGetByIdBusinessTransactionInput : FileExtensionGetByIdBusinessTransactionInputGenerated
    {
    }

    public class FileExtensionGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Holds whatever GetById returns for the given Id.
        /// </summary>
        public FileExtension QueryResult { get; set; }
    }

    public class FileExtensionGetByIdBusinessTransactionOuput : FileExtensionGetByIdBusinessTransactionOuputGenerated
    {
    }
}
