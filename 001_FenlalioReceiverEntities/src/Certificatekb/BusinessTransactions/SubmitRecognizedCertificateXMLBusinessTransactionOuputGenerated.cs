/*
 * Adds the result flag of the XML certificate submit transaction to BusinessTransactionOutput.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    public class SubmitRecognizedCertificateXMLBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// False by default, and set true only after the XML save call returns.
        /// </summary>
        public bool Success { get; set; }
    }
}
