namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    /// <summary>
    /// Numeric constants shared by the model adapters.
    /// </summary>
    public static class NumberHelper
    {
        /// <summary>
        /// Zero as a long, the highest id a not-yet-stored item can have.
        /// </summary>
        public const long LONG_ZERO = 0L;
    }
}
