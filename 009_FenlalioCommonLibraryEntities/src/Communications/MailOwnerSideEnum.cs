namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Side that owns a mail message or contact.
    /// </summary>
    public enum MailOwnerSideEnum
    {
        Buyer,
        Supplier,
        None,
        BlockedMailBox,
        Entity,
        SenderCompanyCode,
        Undefined,
        User
    }
}
