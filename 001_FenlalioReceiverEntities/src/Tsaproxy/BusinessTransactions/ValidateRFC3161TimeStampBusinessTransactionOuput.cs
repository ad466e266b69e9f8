/*
 * Result of time-stamp validation: Result is true only when the response, the signer certificate
 * and the imprint all check out, and it defaults to false.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Receiver.Entities;

namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    public class ValidateRFC3161TimeStampBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public bool Result { get; set; }

        public ValidateRFC3161TimeStampBusinessTransactionOuputGenerated()
        {
        }
    }

    public class ValidateRFC3161TimeStampBusinessTransactionOuput : ValidateRFC3161TimeStampBusinessTransactionOuputGenerated
    {
        public ValidateRFC3161TimeStampBusinessTransactionOuput()
        {
        }
    }
}
