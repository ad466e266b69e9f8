/*
 * Defines the input and output shapes for the zip-enqueue transaction, with empty subclasses
 * deriving from the generated ones.
 */
using Fenlalio.CommonLibrary.Entities.Documents;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class EnqueueDocumentsAsynchronousZipCreationBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Passed to the dispatcher as-is and, for Message documents, also stored as the message
        /// document link.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Becomes the DocumentAsync unique identifier and the default zip file name.
        /// </summary>
        public string UniqueIdentifier { get; set; }
        public DocumentAsyncTypeEnum DocumentAsyncType { get; set; }
        /// <summary>
        /// For Message documents this replaces the unique identifier as the zip file name.
        /// </summary>
        public string Reference { get; set; }
        public string Name { get; set; }
    }

    public class EnqueueDocumentsAsynchronousZipCreationBusinessTransactionInput : EnqueueDocumentsAsynchronousZipCreationBusinessTransactionInputGenerated
    {
    }

    public class EnqueueDocumentsAsynchronousZipCreationBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Holds the dispatcher's return value.
        /// </summary>
        public bool Success { get; set; }
    }

    public class EnqueueDocumentsAsynchronousZipCreationBusinessTransactionOuput : EnqueueDocumentsAsynchronousZipCreationBusinessTransactionOuputGenerated
    {
    }
}
