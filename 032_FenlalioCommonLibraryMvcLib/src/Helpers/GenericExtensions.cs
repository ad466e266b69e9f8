namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
	public static class GenericExtensions
	{
		/// <summary>
		/// <para>
		/// Returns the default value if the value is null or doesn't have any data in case of strings
		/// </para>
		/// <para>
		/// Usage: <code>value = value.Default(string.Empty);</code>
		/// </para>
		/// <para>
		/// <b>Warning:</b> the type of value and DefaultValue must be the same or you'll 
		/// get a compiler error.
		/// </para>
		/// </summary>
		/// <typeparam name="T">The type of the value</typeparam>
		/// <param name="value">The value data to test</param>
		/// <param name="DefaultValue">The value to return as the default</param>
		/// <returns>if the value is null, returns the DefaultValue otherwise returns the value</returns>
		public static T Default<T>(this T value, T DefaultValue)
		{
			if (value == null) return DefaultValue;
			// For strings, empty or whitespace-only values also yield the default. For
			// non-nullable value types the null check never matches, so 0 stays 0.
			if (typeof(T) == typeof(string) && string.IsNullOrWhiteSpace(value as string)) return DefaultValue;
			return value;
		}
	}
}
