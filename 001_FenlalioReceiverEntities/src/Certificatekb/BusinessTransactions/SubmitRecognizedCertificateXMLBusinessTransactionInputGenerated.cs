/*
 * Carries the two strings that the XML certificate submit transaction passes on to FileFactory.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common.Helpers;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    public class SubmitRecognizedCertificateXMLBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Passed as the first argument to SaveRecognizedCertificateXMLConfiguration.
        /// </summary>
        public string RecognizedCertificateXML { get; set; }

        /// <summary>
        /// Passed as the second argument, after the XML text.
        /// </summary>
        public string RecognizedCertificateRef { get; set; }
    }
}
