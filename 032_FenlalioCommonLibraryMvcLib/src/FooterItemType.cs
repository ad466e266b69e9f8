namespace Fenlalio.CommonLibrary.MvcLib
{
    /// <summary>
    /// Specifies the footer item type of the page.
    /// </summary>
    public enum FooterItemType
    {
        /// <summary>
        /// Values are numbered explicitly from 1, so zero is never a defined item.
        /// </summary>
        LegalFenlalio = 1,
        TermsOfUse = 2,
        PrivacyPolicy = 3,
        LogMeIn = 4,
        PublicHelp = 5,
        LanguageSelection = 6,
        /// <summary>
        /// Shows a link to System Requirements Validator page
        /// </summary>
        SystemRequirementsValidatorItem = 7,
        LegislationItem = 8,
    }
}
