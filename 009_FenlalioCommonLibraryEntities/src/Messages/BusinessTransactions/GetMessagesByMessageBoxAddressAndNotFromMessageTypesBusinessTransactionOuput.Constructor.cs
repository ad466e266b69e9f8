/*
 * Adds an explicit public parameterless constructor to the partial output class; its body is
 * empty, so it only runs base construction.
 */
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionOuput : GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionOuputGenerated
    {
        public GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionOuput()
        {

        }
    }

}
