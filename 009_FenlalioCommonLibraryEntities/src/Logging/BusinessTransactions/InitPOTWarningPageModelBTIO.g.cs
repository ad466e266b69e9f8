namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    /** Generated. Do not modify. */
    public class InitPOTWarningPageModelBusinessTransactionInputGenerated
    {
        public string ControllerInitActionName { get; set; }

        public InitPOTWarningPageModelBusinessTransactionInputGenerated()
        {
        }
    }
}
