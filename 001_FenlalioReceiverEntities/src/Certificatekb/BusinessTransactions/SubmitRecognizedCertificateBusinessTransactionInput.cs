/*
 * Concrete input type for the certificate submit transaction, and all of its data comes from the
 * generated base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    public class SubmitRecognizedCertificateBusinessTransactionInput : SubmitRecognizedCertificateBusinessTransactionInputGenerated
    {
    }
}
