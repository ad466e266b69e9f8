using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// GetSignatureIdBusinessTransactionOuput, Generated Code
    /// </summary>
    public class GetSignatureIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// business logic contract output property Signature Id
        /// </summary>
        public long SignatureId { get; set; }

        /// <summary>
        /// business logic contract output property IsEncrypted
        /// </summary>
        public bool IsEncrypted { get; set; }
    }
}
