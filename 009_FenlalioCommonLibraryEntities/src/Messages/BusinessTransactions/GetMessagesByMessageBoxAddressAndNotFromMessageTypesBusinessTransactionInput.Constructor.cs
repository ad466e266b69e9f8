/*
 * Adds an explicit public parameterless constructor to the partial input class; its body is empty,
 * so it only runs base construction.
 */
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionInput : GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionInputGenerated
    {
        public GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionInput()
        {

        }
    }

}
