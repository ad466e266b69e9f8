using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    /** Generated. Do not modify. */
    public class InitPOTWarningPageModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public int? MaxResults { get; set; }

        public InitPOTWarningPageModelBusinessTransactionOuputGenerated()
        {
        }
    }
}
