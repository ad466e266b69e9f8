namespace Fenlalio.CommonLibrary.MvcLib
{
    /// <summary>
    /// Defines the menu bar item type to be used.
    /// </summary>
    public enum MenuBarItemTypeEnum
    {
        /// <summary>
        /// Puts the login bar as a standard element.
        /// </summary>
        Standard,
        /// <summary>
        /// Puts the login bar with the user image replaced with a HOME text.
        /// </summary>
        Home,
        /// <summary>
        /// Puts the login bar with a MENU link in the left of the bar.
        /// </summary>
        MoreOptions,
        /// <summary>
        /// These two have no documented bar layout of their own.
        /// </summary>
        AdminMode,
        Configuration
    }
}
