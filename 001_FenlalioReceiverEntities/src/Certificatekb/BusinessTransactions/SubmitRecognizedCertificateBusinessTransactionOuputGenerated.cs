/*
 * Adds the result flag of the certificate submit transaction to BusinessTransactionOutput.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    public class SubmitRecognizedCertificateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// False by default, and set true only after the save call returns.
        /// </summary>
        public bool Success { get; set; }
    }
}
