/*
 * Concrete output type of the certificate submit transaction, which ExecuteInternal creates with
 * this parameterless constructor.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    public class SubmitRecognizedCertificateBusinessTransactionOuput : SubmitRecognizedCertificateBusinessTransactionOuputGenerated
    {
        public SubmitRecognizedCertificateBusinessTransactionOuput()
        {

        }
    }
}
