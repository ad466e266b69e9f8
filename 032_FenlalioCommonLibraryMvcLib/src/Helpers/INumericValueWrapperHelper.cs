using System;

namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
	/// <summary>
	/// Represents a numeric value wrapper helper
	/// </summary>
	public static class INumericValueWrapperHelper
	{
		/// <summary>
		/// Gets the String value represented by a short with a format provider
		/// </summary>
		/// <param name="value">Value to get the string value from, if null then null will be returned</param>
		/// <param name="provider">The format provider to use to format the String value</param>
		public static string ToNumericString(Int16? value, IFormatProvider provider)
		{
			if (!value.HasValue)
				return null;
			// With no format string, general formatting is used with no group separators. The
			// provider decides the decimal and sign symbols, and a null provider means the current
			// culture.
			return value.Value.ToString(provider);
		}

		/// <summary>
		/// Gets the String value represented by an integer with a format provider
		/// </summary>
		/// <param name="value">Value to get the string value from, if null then null will be returned</param>
		/// <param name="provider">The format provider to use to format the String value</param>
		public static string ToNumericString(Int32? value, IFormatProvider provider)
		{
			if (!value.HasValue)
				return null;
			return value.Value.ToString(provider);
		}

		/// <summary>
		/// Gets the String value represented by a long with a format provider
		/// </summary>
		/// <param name="value">Value to get the string value from, if null then null will be returned</param>
		/// <param name="provider">The format provider to use to format the String value</param>
		public static string ToNumericString(Int64? value, IFormatProvider provider)
		{
			if (!value.HasValue)
				return null;
			return value.Value.ToString(provider);
		}

		/// <summary>
		/// Gets the String value represented by a double with a format provider
		/// </summary>
		/// <param name="value">Value to get the string value from, if null then null will be returned</param>
		/// <param name="provider">The format provider to use to format the String value</param>
		public static string ToNumericString(Double? value, IFormatProvider provider)
		{
			if (!value.HasValue)
				return null;
			// On .NET Framework, general formatting rounds a double to 15 significant digits, so
			// 0.1 + 0.2 prints as "0.3".
			return value.Value.ToString(provider);
		}

		/// <summary>
		/// Gets the String value represented by a float with a format provider
		/// </summary>
		/// <param name="value">Value to get the string value from, if null then null will be returned</param>
		/// <param name="provider">The format provider to use to format the String value</param>
		public static string ToNumericString(Single? value, IFormatProvider provider)
		{
			if (!value.HasValue)
				return null;
			// A float is rounded to 7 significant digits, so 1/3f prints as "0.3333333".
			return value.Value.ToString(provider);
		}

		/// <summary>
		/// Gets the String value represented by a decimal with a format provider
		/// </summary>
		/// <param name="value">Value to get the string value from, if null then null will be returned</param>
		/// <param name="provider">The format provider to use to format the String value</param>
		public static string ToNumericString(Decimal? value, IFormatProvider provider)
		{
			if (!value.HasValue)
				return null;
			// A decimal keeps the trailing zeros of its scale, so 1.50m prints as "1.50", not
			// "1.5".
			return value.Value.ToString(provider);
		}
	}
}
