namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Kind of interest a company has in a notice.
    /// </summary>
    public enum InterestTypeEnum
    {
        Commercial,
        Informative,
        Regular,
        Strategic
    }
}
