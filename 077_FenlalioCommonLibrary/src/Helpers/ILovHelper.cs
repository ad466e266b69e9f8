namespace Fenlalio.CommonLibrary.Helpers
{
    /// <summary>
    /// Helper that a LovRestrictionAttribute creates to restrict an enum's list of values.
    /// </summary>
    public interface ILovHelper
    {
    }
}
