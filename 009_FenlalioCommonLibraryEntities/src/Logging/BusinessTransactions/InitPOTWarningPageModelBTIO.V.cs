/*
 * Inherits one string property, ControllerInitActionName, from its generated base and adds nothing
 * of its own.
 */
namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class InitPOTWarningPageModelBusinessTransactionInput : InitPOTWarningPageModelBusinessTransactionInputGenerated
    {
        public InitPOTWarningPageModelBusinessTransactionInput()
            : base()
        {
        }
    }
}
