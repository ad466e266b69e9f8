using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// GetSignatureIdBusinessTransactionInput, Generated Code
    /// </summary>
    public class GetSignatureIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// business logic contract input property Document Id
        /// </summary>
        public long? DocumentId { get; set; }

        /// <summary>
        /// business logic contract input property File Id
        /// </summary>
        public long? FileId { get; set; }

        /// <summary>
        /// business logic contract input property File Hash Name
        /// </summary>
        public string FileHashName { get; set; }

    }
}
