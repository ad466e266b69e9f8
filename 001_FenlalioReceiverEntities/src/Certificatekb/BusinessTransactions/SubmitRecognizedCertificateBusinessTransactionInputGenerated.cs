/*
 * Carries the single value that the certificate submit transaction needs.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common.Helpers;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    public class SubmitRecognizedCertificateBusinessTransactionInputGenerated
    {
        /// <summary>
        /// ExecuteInternal passes this unchanged to
        /// FileFactory.SaveRecognizedCertificateConfiguration.
        /// </summary>
        public RecognizedCertificate RecognizedCertificate { get; set; }
    }
}
