/*
 * Concrete input for InitQueryFolderEditModel; it adds nothing to the inherited
 * ControllerInitActionName property.
 */
namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class InitQueryFolderEditModelBusinessTransactionInput : InitQueryFolderEditModelBusinessTransactionInputGenerated
    {
        public InitQueryFolderEditModelBusinessTransactionInput()
            : base()
        {
        }
    }
}
