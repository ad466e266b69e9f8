namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Level of a meta user action (object or attribute, All to ask for every level); stored as its
    /// number, Object and Attribute as in the contract enum.
    /// </summary>
    public enum EventLevelEnum
    {
        Object,
        Attribute,
        All
    }
}
