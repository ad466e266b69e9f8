namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    /// <summary>
    /// Scope of calendar information to fetch.
    /// </summary>
    public enum CalendarInfoType
    {
        // Receives all information. 
        ALL,

        HOLIDAY

    }
}
