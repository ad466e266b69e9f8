using System;

namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
	public static class StringExtensions
	{
		/// <summary>
		/// Trims line breaks, tabs, form feeds and other whitespace from both ends of the string
		/// </summary>
		public static string TrimWhiteSpace(this string str)
		{
			if (str == null)
			{
				return null;
			}
			char[] pattern = { '\r', '\n', '\f', '\t', '\v' };

			// The first Trim strips only the listed control characters. The second strips all
			// whitespace, so " \tx\n " becomes "x".
			return str.Trim(pattern).Trim();
		}

		public static string FixLineBreakForWeb(this string str)
		{
			// Only the exact Environment.NewLine sequence is replaced.
			return str.Replace(Environment.NewLine, "<br/>");
		}
		public static string FixTabsForWeb(this string str)
		{
			return str.Replace("\t", "&nbsp;&nbsp;&nbsp;&nbsp;");
		}
		public static string FixSpaceForWeb(this string str)
		{
			return str.Replace(" ", "&nbsp;");
		}
	}
}
