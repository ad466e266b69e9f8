namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Order in which a meta user action runs (the contract's Before and After); stored as its number.
    /// </summary>
    public enum ActionOrderEnum
    {
        Before,
        After
    }
}
