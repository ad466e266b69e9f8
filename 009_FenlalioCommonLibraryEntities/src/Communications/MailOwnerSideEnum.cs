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
        SenderCompanyCode,
        // Names the first commit's code uses, standing for the contract member of the same meaning
        Undefined = None
    }
}
