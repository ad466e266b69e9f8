/*
 * String node that holds a user attribute whose meaning comes from a companion type node. When
 * that type names Date or DateTime, assignments convert the user's local time to UTC and store an
 * invariant-culture string. Reads convert the stored UTC back to the user's time zone and format
 * it with the current culture. All other types pass through unchanged, and LiteralValue reads and
 * writes the stored text with no conversion.
 */
using System;
using System.Globalization;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
	/// <summary>
	/// Extends StringValueNode to contain specific handling for date and time values
	/// </summary>
	[Serializable]
	public class UserAttributeValueNode : StringValueNode
	{
		/// <summary>
		/// Held by reference, so a later change to the type node alters how the stored text is
		/// interpreted.
		/// </summary>
		private StringValueNode _type;

		public UserAttributeValueNode(StringValueNode p_type)
		{
			_type = p_type;
		}

		#region Overrided Properties

		public override string Value
		{
			get
			{
				return GetCurrentValue();
			}

			set
			{
				SetCurrentValue(value);
			}
		}

		/// <summary>
		/// Allows to get / set the literal value of a user attribute (no date/time conversion is required)
		/// </summary>
		public string LiteralValue
		{
			get
			{
				return base.Value;
			}

			set
			{
				base.Value = value;
			}
		}

		#endregion Overrided Properties

		#region Private Methods
		/// <summary>
		/// Converts the date/time value to UTC
		/// </summary>
		/// <param name="p_value">The date/time value</param>
		private void SetCurrentValue(string p_value)
		{
			string newValue = null;

			// Blank input is stored as null, whatever the type.
			if (!String.IsNullOrWhiteSpace(p_value))
			{
				switch (GetViewElementType())
				{
					case ViewElementType.DateTime:
					case ViewElementType.Date:
						newValue = SetDateTimeValue(p_value);
						break;

					default:
						newValue = p_value;
						break;
				}
			}

			base.Value = newValue;
		}

		private ViewElementType GetViewElementType()
		{
			ViewElementType viewElementType = ViewElementType.Text;

			// A missing, blank or unparseable type falls back to Text, so no conversion happens;
			// this Enum.TryParse overload is case-sensitive.
			if ((_type != null)
				&& _type.HasValue
				&& !string.IsNullOrWhiteSpace(_type.Value)
				&& Enum.TryParse(_type.Value, out viewElementType))
			{
				return viewElementType;
			}
			else
			{
				return ViewElementType.Text;
			}
		}

		private string SetDateTimeValue(string p_value)
		{
			// For example, "10:00" entered by a user whose zone is two hours ahead of UTC is
			// stored as 08:00 UTC.
			DateTime dt = Convert.ToDateTime(p_value, MvcCultureHelper.Current);

			// Without a user context, the parsed time is stored as it is and treated as UTC.
			// FindSystemTimeZoneById throws when the user's zone code is unknown.
			if ((UserContext.CurrentUserContext != null)
				&& dt.Kind != DateTimeKind.Utc)
			{
				TimeZoneInfo userTimeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(UserContext.CurrentUserContext.UserTimeZoneCode);
				dt = TimeZoneInfo.ConvertTimeToUtc(dt, userTimeZoneInfo);
			}

			// The invariant culture keeps the stored text parseable by GetCurrentDateTimeValue,
			// whatever culture is current.
			return dt.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Converts the date/time value to local time zone
		/// </summary>
		private string GetCurrentValue()
		{
			string value = base.Value;

			if (!string.IsNullOrWhiteSpace(value))
			{
				switch (GetViewElementType())
				{
					case ViewElementType.DateTime:
					case ViewElementType.Date:
						value = GetCurrentDateTimeValue(value);
						break;
				}
			}

			return value;
		}

		private string GetCurrentDateTimeValue(string p_value)
		{
			// AssumeUniversal with AdjustToUniversal yields a DateTime of kind Utc, which
			// ConvertTimeFromUtc requires.
			DateTime dt = DateTime.Parse(p_value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);

			// With no user context, the time is displayed in UTC.
			if (UserContext.CurrentUserContext != null)
			{
				TimeZoneInfo userTimeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(UserContext.CurrentUserContext.UserTimeZoneCode);
				dt = TimeZoneInfo.ConvertTimeFromUtc(dt, userTimeZoneInfo);
			}

			return dt.ToString(MvcCultureHelper.Current);
		}
		#endregion
	}
}
