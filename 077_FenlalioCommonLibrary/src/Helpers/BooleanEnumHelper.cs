namespace Fenlalio.CommonLibrary.Helpers
{
    /// <summary>
    /// Yes/no values carried as enum names in URLs and settings.
    /// </summary>
    public static class BooleanEnumHelper
    {
        public enum BooleanValues
        {
            False,
            True
        }
    }
}
