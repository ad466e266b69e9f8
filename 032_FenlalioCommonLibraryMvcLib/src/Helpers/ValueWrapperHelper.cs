namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    /// <summary>
    /// Defines the <see cref="ValueWrapperHelper" />
    /// </summary>
    public static class ValueWrapperHelper
    {
        /// <summary>
        /// Checks whether a value wrapper interface holds a value
        /// </summary>
        /// <param name="valueWrapper">The <see cref="IValueWrapper"/> with the value</param>
        /// <returns>True if the wrapper is set and has a value</returns>
        public static bool HasValue(IValueWrapper valueWrapper)
        {
            // A null wrapper counts as having no value.
            return valueWrapper != null && valueWrapper.HasValue;
        }
    }
}
