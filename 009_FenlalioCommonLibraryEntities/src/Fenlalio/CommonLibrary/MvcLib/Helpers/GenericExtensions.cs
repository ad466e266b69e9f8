/*
 * Returns a fallback when a value is null or, for strings, empty or whitespace; otherwise the
 * value is returned unchanged.
 */
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public static class GenericExtensions
    {
        public static T Default<T>(this T value, T DefaultValue)
        {
            if (value == null)
                return DefaultValue;

            if (typeof(T) == typeof(string) && (string.IsNullOrWhiteSpace(value as string)))
                return DefaultValue;

            return value;
        }
    }
}
