/*
 * Turns UTC DateTime values into display strings, mostly HTML fragments, for a viewer's time zone.
 * Most methods first reject input whose Kind is not Utc. They then resolve a TimeZoneInfo from the
 * given zone code, or from the controller's current user context when the code is empty, convert
 * the value, and label it with the zone name plus a daylight-saving suffix read from the
 * controller's global sentences. GetHowLongAgo adds a relative "N units ago/left" phrase. The
 * other methods return plain, span-wrapped, UTC-offset or compact forms, and one forwards to
 * DateHelper.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
	/// <summary>
	/// Passing true to Obsolete makes any reference to this class, or to a member marked the same
	/// way, a compile-time error rather than a warning.
	/// </summary>
	[Obsolete("Refactored method. will be removed", true)]
	public static class DateTimeHelper
	{
		[Obsolete("Refactored method. will be removed", true)]
		public static string GetHowLongAgo(DateTime givenDate, string timeZoneCode, MVCControllerBase controller)
		{
			// Only Kind Utc passes; Local and Unspecified values throw, so callers convert with
			// ToUniversalTime or SpecifyKind first.
			if (givenDate.Kind != DateTimeKind.Utc)
			{
				throw new Exception("Dates must be provided in UTC! Current value:" + givenDate.ToLongTimeString());
			}
			DateTime utcNow = DateTime.UtcNow;
			DateTime dateTime = givenDate;
			TimeZoneInfo timeZoneInfo = null;
			// A null or empty code falls back to the user's zone from the controller;
			// FindSystemTimeZoneById throws for an id the system does not know.
			if (!string.IsNullOrEmpty(timeZoneCode))
			{
				timeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(timeZoneCode);
				dateTime = TimeZoneInfo.ConvertTimeFromUtc(givenDate, timeZoneInfo);
			}
			else
			{
				timeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(controller.CurrentUserContext.GetTimeZoneCode());
				dateTime = TimeZoneInfo.ConvertTimeFromUtc(givenDate, timeZoneInfo);
			}
			// flag is true when the date is in the past, and the span is built so it is never
			// negative, so the floors below count whole units elapsed or remaining.
			bool flag = givenDate.CompareTo(utcNow) < 0;
			TimeSpan timeSpan = (flag ? utcNow.Subtract(givenDate) : givenDate.Subtract(utcNow));
			// Example: a date 26h10m ago gives num 1, num2 26 and num3 1570, so the day branch is
			// taken and the text reads "1 day ago".
			double num = Math.Floor(timeSpan.TotalDays);
			double num2 = Math.Floor(timeSpan.TotalHours);
			double num3 = Math.Floor(timeSpan.TotalMinutes);
			string globalSentenceValue = controller.GetGlobalSentenceValue("Global.Actions.DaylightName", "Summer Daylight");
			// Daylight saving is tested at the converted date itself, so the suffix describes the
			// moment shown rather than the current moment.
			string text = (timeZoneInfo.IsDaylightSavingTime(dateTime) ? (" (" + globalSentenceValue + ")") : "");
			// Only 31 or more whole days skips the relative phrase and shows just the absolute
			// date and zone.
			if (num > 30.0)
			{
				return string.Format("{0}{1}", dateTime.ToString(MvcCultureHelper.GetDateLongTimePattern()), (timeZoneInfo != null) ? (" <font class=\"DateTimeDetail\">(" + timeZoneInfo.DisplayName + text + ")</font>") : (" <font class=\"DateTimeDetail\">(" + controller.GetTimezoneDisplayName() + text + ")</font>"));
			}
			if (num >= 1.0)
			{
				// In the format, {0} is the count, {2} the unit, {3} ago or left, and {1} with {4}
				// are the local date and zone name in parentheses.
				return string.Format("{0} {2} {3} <font class=\"DateTimeDetail\">({1}{4})</font>", new object[]
				{
					num,
					dateTime.ToString(MvcCultureHelper.GetDateLongTimePattern()),
					(num == 1.0) ? controller.GetGlobalSentenceValue("Global.MvcResources.Day", "day") : controller.GetGlobalSentenceValue("Global.MvcResources.Days", "days"),
					flag ? controller.GetGlobalSentenceValue("Global.MvcResources.TimeAgo", "ago") : controller.GetGlobalSentenceValue("Global.MvcResources.TimeLeft", "left"),
					(timeZoneInfo != null) ? (" " + timeZoneInfo.DisplayName + " " + text) : (" " + controller.GetTimezoneDisplayName() + text)
				});
			}
			// Reached when the gap is under one day; for example, 90 minutes gives num2 1 and the
			// singular "hour".
			if (num2 >= 1.0)
			{
				return string.Format("{0} {2} {3} <font class=\"DateTimeDetail\">({1}{4})</font>", new object[]
				{
					num2,
					dateTime.ToString(MvcCultureHelper.GetDateLongTimePattern()),
					(num2 == 1.0) ? controller.GetGlobalSentenceValue("Global.MvcResources.Hour", "hour") : controller.GetGlobalSentenceValue("Global.MvcResources.Hours", "hours"),
					flag ? controller.GetGlobalSentenceValue("Global.MvcResources.TimeAgo", "ago") : controller.GetGlobalSentenceValue("Global.MvcResources.TimeLeft", "left"),
					(timeZoneInfo != null) ? (" " + timeZoneInfo.DisplayName + " " + text) : (" " + controller.GetTimezoneDisplayName() + text)
				});
			}
			// Reached when the gap is under one hour but at least one minute.
			if (num3 >= 1.0)
			{
				return string.Format("{0} {2} {3} <font class=\"DateTimeDetail\">({1}{4})</font>", new object[]
				{
					num3,
					dateTime.ToString(MvcCultureHelper.GetDateLongTimePattern()),
					(num3 == 1.0) ? controller.GetGlobalSentenceValue("Global.MvcResources.Minute", "minute") : controller.GetGlobalSentenceValue("Global.MvcResources.Minutes", "minutes"),
					flag ? controller.GetGlobalSentenceValue("Global.MvcResources.TimeAgo", "ago") : controller.GetGlobalSentenceValue("Global.MvcResources.TimeLeft", "left"),
					(timeZoneInfo != null) ? (" " + timeZoneInfo.DisplayName + " " + text) : (" " + controller.GetTimezoneDisplayName() + text)
				});
			}
			// A gap under one minute, past or future, falls back to the absolute date with its
			// zone label.
			return string.Format("{0}{1}", dateTime.ToString(MvcCultureHelper.GetDateLongTimePattern()), (timeZoneInfo != null) ? (" <font class=\"DateTimeDetail\">(" + timeZoneInfo.DisplayName + text + ")</font>") : (" <font class=\"DateTimeDetail\">(" + controller.GetTimezoneDisplayName() + text + ")</font>"));
		}

		[Obsolete("Refactored method. will be removed", true)]
		public static DateTime GetDateConvertedToTimeZone(DateTime dateToConvert, string timeZoneCode)
		{
			// Unlike the other methods, there is no Kind check here; ConvertTimeFromUtc itself
			// throws for a Local value, and an unknown zone id also throws.
			DateTime result = TimeZoneInfo.ConvertTimeFromUtc(dateToConvert, TimeZoneInfo.FindSystemTimeZoneById(timeZoneCode));
			return result;
		}

		[Obsolete("Refactored method. will be removed", true)]
		public static string ConvertToTimeZoneToString(DateTime dateToConvert, string timeZoneCode, MVCControllerBase controller)
		{
			if (dateToConvert.Kind != DateTimeKind.Utc)
			{
				throw new Exception("Dates must be provided in UTC! Current value:" + dateToConvert.ToLongTimeString());
			}
			TimeZoneInfo timeZoneInfo = null;
			timeZoneInfo = ((!string.IsNullOrEmpty(timeZoneCode)) ? TimeZoneInfo.FindSystemTimeZoneById(timeZoneCode) : TimeZoneInfo.FindSystemTimeZoneById(controller.CurrentUserContext.GetTimeZoneCode()));
			DateTime dateTime = TimeZoneInfo.ConvertTimeFromUtc(dateToConvert, timeZoneInfo);
			string globalSentenceValue = controller.GetGlobalSentenceValue("Global.Actions.DaylightName", "Summer Daylight");
			string text = (timeZoneInfo.IsDaylightSavingTime(dateTime) ? (" (" + globalSentenceValue + ")") : "");
			// The local date is the visible text, while the zone name and daylight suffix appear
			// only in the title tooltip.
			return string.Format("<span title=\"{1}\">{0}</span>", dateTime.ToString(MvcCultureHelper.GetDateLongTimePattern()), (timeZoneInfo != null) ? (timeZoneInfo.DisplayName + text) : "");
		}

		[Obsolete("Refactored method. will be removed", true)]
		public static string ConvertToTimeZoneUTCShortToString(DateTime givenDate, string timeZoneCode, MVCControllerBase controller)
		{
			if (givenDate.Kind != DateTimeKind.Utc)
			{
				throw new Exception("Dates must be provided in UTC! Current value:" + givenDate.ToLongTimeString());
			}
			DateTime utcNow = DateTime.UtcNow;
			DateTime dateTime = givenDate;
			TimeZoneInfo timeZoneInfo = null;
			timeZoneInfo = ((!string.IsNullOrEmpty(timeZoneCode)) ? TimeZoneInfo.FindSystemTimeZoneById(timeZoneCode) : TimeZoneInfo.FindSystemTimeZoneById(controller.CurrentUserContext.GetTimeZoneCode()));
			dateTime = TimeZoneInfo.ConvertTimeFromUtc(givenDate, timeZoneInfo);
			string globalSentenceValue = controller.GetGlobalSentenceValue("Global.Actions.DaylightName", "Summer Daylight");
			string text = (timeZoneInfo.IsDaylightSavingTime(dateTime) ? (" (" + globalSentenceValue + ")") : "");
			// The offset label uses only the Hours part of GetUtcOffset at the converted time. The
			// "+" is added only for positive offsets, negative ones keep their own sign, and zero
			// gives "UTC 0". A +5:30 zone shows "UTC +5 hours", and -3 gives "UTC -3 hours". The
			// singular unit appears only when Hours is exactly 1. The tooltip uses the
			// controller's display name, not timeZoneInfo.DisplayName.
			return string.Format("<span title=\"{3}\">{0} <font class=\"DateTimeDetail\">({1} {2})</font></span>", dateTime.ToString(MvcCultureHelper.GetDateLongTimePattern()), (timeZoneInfo != null) ? ("UTC " + ((timeZoneInfo.GetUtcOffset(dateTime) > TimeSpan.Zero) ? "+" : "") + timeZoneInfo.GetUtcOffset(dateTime).Hours) : "", (timeZoneInfo.GetUtcOffset(dateTime).Hours == 1) ? controller.GetGlobalSentenceValue("Global.MvcResources.Hour", "hour") : controller.GetGlobalSentenceValue("Global.MvcResources.Hours", "hours"), (timeZoneInfo != null) ? (controller.GetTimezoneDisplayName() + text) : "");
		}

		[Obsolete("Refactored method. will be removed", true)]
		public static string ConvertToTimeZoneUTCLongToString(DateTime givenDate, bool showTime, string timeZoneCode, MVCControllerBase controller)
		{
			// Forwards every argument unchanged, with no UTC check of its own.
			return DateHelper.ConvertToTimeZoneUTCLongToString(givenDate, showTime, timeZoneCode, controller);
		}

		public static string ConvertToTinyString(DateTime givenDate, string timeZoneCode, MVCControllerBase controller)
		{
			if (givenDate.Kind != DateTimeKind.Utc)
			{
				throw new Exception("Dates must be provided in UTC! Current value:" + givenDate.ToLongTimeString());
			}
			DateTime utcNow = DateTime.UtcNow;
			DateTime dateTime = givenDate;
			TimeZoneInfo timeZoneInfo = null;
			timeZoneInfo = ((!string.IsNullOrEmpty(timeZoneCode)) ? TimeZoneInfo.FindSystemTimeZoneById(timeZoneCode) : TimeZoneInfo.FindSystemTimeZoneById(controller.CurrentUserContext.GetTimeZoneCode()));
			dateTime = TimeZoneInfo.ConvertTimeFromUtc(givenDate, timeZoneInfo);
			DateTime utcNow2 = DateTime.UtcNow;
			// The converted local date is compared field by field against the calendar day of
			// UtcNow, not against the current date in the viewer's zone.
			if (dateTime.Year == utcNow2.Year && dateTime.Month == utcNow2.Month && dateTime.Day == utcNow2.Day)
			{
				// The escaped h is literal, so 14:05 renders as "14h05".
				return string.Format("{0}", dateTime.ToString("HH\\hmm"));
			}
			// Other days show day and abbreviated month in the current culture, such as "3 Mar".
			return string.Format("{0}", dateTime.ToString("d MMM"));
		}

		public static string ConvertToDateOnlyString(DateTime givenDate, string timeZoneCode, MVCControllerBase controller)
		{
			if (givenDate.Kind != DateTimeKind.Utc)
			{
				throw new Exception("Dates must be provided in UTC! Current value:" + givenDate.ToLongTimeString());
			}
			// The UTC value is formatted directly; timeZoneCode and controller are not read, so
			// the day shown is the UTC calendar day. The "/" in the pattern is replaced by the
			// current culture's date separator.
			return givenDate.ToString("dd/MM/yyyy");
		}

		public static string ConvertToTimeZoneToStringOnly(DateTime dateToConvert, string timeZoneCode, MVCControllerBase controller)
		{
			if (dateToConvert.Kind != DateTimeKind.Utc)
			{
				throw new Exception("Dates must be provided in UTC! Current value:" + dateToConvert.ToLongTimeString());
			}
			TimeZoneInfo timeZoneInfo = null;
			timeZoneInfo = ((!string.IsNullOrEmpty(timeZoneCode)) ? TimeZoneInfo.FindSystemTimeZoneById(timeZoneCode) : TimeZoneInfo.FindSystemTimeZoneById(controller.CurrentUserContext.GetTimeZoneCode()));
			DateTime dateTime = TimeZoneInfo.ConvertTimeFromUtc(dateToConvert, timeZoneInfo);
			string globalSentenceValue = controller.GetGlobalSentenceValue("Global.Actions.DaylightName", "Summer Daylight");
			string text = (timeZoneInfo.IsDaylightSavingTime(dateTime) ? (" (" + globalSentenceValue + ")") : "");
			// Unlike ConvertToTimeZoneToString, this puts the zone name and daylight suffix first
			// and the local date after them, as plain text with no markup.
			return string.Format("{1} {0}", dateTime.ToString(MvcCultureHelper.GetDateLongTimePattern()), (timeZoneInfo != null) ? (timeZoneInfo.DisplayName + text) : "");
		}
	}
}
