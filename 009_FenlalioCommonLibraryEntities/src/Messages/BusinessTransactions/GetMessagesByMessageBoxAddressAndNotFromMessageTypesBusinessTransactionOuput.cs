namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    /// <summary>
    /// Template to create a BT's output.
    /// </summary>
    public partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionOuput : GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionOuputGenerated
    {
        
    }
}
