namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    /// <summary>
    /// Template to create a BT's input.
    /// </summary>
    public partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionInput : GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionInputGenerated
    {
        
    }
}
