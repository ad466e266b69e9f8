namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// How often digest notifications are sent.
    /// </summary>
    public enum PericiodityEnum
    {
        Never,
        WhenOccurs,
        Daily,
        Weekly,
        Monthly
    }
}
