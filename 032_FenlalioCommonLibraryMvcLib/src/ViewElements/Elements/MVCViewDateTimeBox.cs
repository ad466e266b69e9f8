/*
 * Renders a date-and-time picker input and its client script, building on the date box element.
 * RenderDateTimeScript writes a jQuery datetimebox call. Its options carry the min, max and
 * default dates and a localised time label. When working-hours validation is on, they also carry
 * start and end bounds, the allowed workdays and a blur handler that calls validateWorkingHours.
 * ConvertDateTimeAccordingToTimezone moves a UTC time into the element's time zone, or else the
 * current user's; it is used for the edited value and for "today" in default, start and end times.
 * A disabled box writes formatted text instead of a value attribute, and DataFormatServiceBase
 * picks the format by Pattern.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements {
    /// <summary>
    /// MinDate, MaxDate, DefaultDate, Pattern, TimeZoneCode and IsEnabled come from the base
    /// classes; this class overrides the script, the read-only text and the value attribute so they
    /// carry a time of day.
    /// </summary>
    public class MVCViewDateTimeBox : MVCViewDateBox {

        public MVCViewDateTimeBox(string sentenceCode=null): base(sentenceCode) {
          
        }

        /// <summary>
        /// Unset until assigned; the DefaultTime getter then falls back to the shared midnight
        /// wrapper.
        /// </summary>
        private IValueWrapper<String> _defaultTime;
        /// <summary>
        /// Off by default, so the script sends validateWorkingHours : false and no blur handler is
        /// bound unless a caller turns it on.
        /// </summary>
        private BooleanValueWrapper _validateWorkingHours = BooleanValueWrapper.FALSE;
        /// <summary>
        /// Strings in a form TimeSpan.Parse accepts, such as "08:00". When validation is on and
        /// either is unset, rendering fills in "00:00" and "23:59" through the property setters.
        /// </summary>
        private IValueWrapper<String> _startTime, _endTime;
        /// <summary>
        /// Read only when working-hours validation is on; WORK_WEEK also adds the day message to
        /// the blur handler.
        /// </summary>
        private Nullable<WorkingDays> _workdays = null;
        private static IValueWrapper<String> _midnight = new StringValueWrapper("00:00"); // default time at midnight
        /// <summary>
        /// Backing field for NullableDate, filled on first read with the year-1 marker date.
        /// </summary>
        private Nullable<DateTime> _NullableDateTime = null;
        /// <summary>
        /// Written into the script by its enum name, ALL_WEEK or WORK_WEEK, as the workdays option.
        /// </summary>
        public enum WorkingDays { ALL_WEEK, WORK_WEEK }

        /// <summary>
        /// Never returns null: an unassigned time reads as "00:00". It is consulted only when no
        /// DefaultDate is set.
        /// </summary>
        public virtual IValueWrapper<String> DefaultTime {
            get {
                return _defaultTime ?? _midnight;
            }
            set {
                _defaultTime = value;
            }
        }
        public virtual BooleanValueWrapper ValidateWorkingHours {
            get {
                return (_validateWorkingHours);
            }
            set {
                _validateWorkingHours = value;
            }
        }
        public virtual IValueWrapper<String> StartTime {
            get {
                return (_startTime);
            }
            set {
                _startTime = value;
            }
        }
        public virtual IValueWrapper<String> EndTime {
            get {
                return (_endTime);
            }
            set {
                _endTime = value;
            }
        }
        public virtual Nullable<WorkingDays> Workdays
        {
            get
            {
                return (_workdays);
            }
            set
            {
                _workdays = value;
            }
        }

        /// <summary>
        /// Always returns new DateTime(1, 1, 1), the same instant as DateTime.MinValue.
        /// WriteChildren treats a value on that date as "no real date" and prints " - ".
        /// </summary>
        public Nullable<DateTime> NullableDate
        {
            get
            {
                //All necessary property initialization
                if (!_NullableDateTime.HasValue)
                    _NullableDateTime = new DateTime(1, 1, 1);
                return _NullableDateTime;
            }
        }

        /// <summary>
        /// Writes one script block. It initialises the datetimebox plugin on the element's "_txt"
        /// input once the DOM is ready, passing a single options object. With working-hours
        /// validation on, it adds a second ready handler that checks the input on blur.
        /// </summary>
        protected override void RenderDateTimeScript(HtmlTextWriter writer) 
        {
            writer.Write("<script type=\"text/javascript\">");
            writer.WriteLine("" +
                "$(function() {");
            writer.WriteLine(string.Format(
                "     $('#{0}_txt').datetimebox(",
                ClientId
            ));
            writer.WriteLine("{");
            Boolean addedInside = false;
            // addedInside is set after each option is written, so only later options get a
            // leading comma.
            if (MaxDate != null && MaxDate.HasValue && MaxDate.Value.HasValue) {
                writer.Write(string.Format("{1}maxDate : '{0}'",
                    MaxDate.Value.Value.ToStringExtended(MvcCultureHelper.GetDateTimePattern()),
                    addedInside ? "," : ""
                ));
                addedInside = true;
            }
            if (MinDate != null && MinDate.HasValue && MinDate.Value.HasValue) {
                writer.Write(string.Format("{1}minDate : '{0}'",
                    MinDate.Value.Value.ToStringExtended(MvcCultureHelper.GetDateTimePattern()),
                    addedInside ? "," : ""
                ));
                addedInside = true;
            }
            // An explicit DefaultDate wins; a default is built from DefaultTime only when there is
            // none.
            if (DefaultDate != null && DefaultDate.HasValue && DefaultDate.Value.HasValue) {
                writer.Write(string.Format("{1}defaultDate : '{0}'",
                    DefaultDate.Value.Value.ToStringExtended(MvcCultureHelper.GetDateTimePattern()),
                    addedInside ? "," : ""
                ));
                addedInside = true;
            } else {
                if (DefaultTime != null && DefaultTime.HasValue) {
                    // TimeSpan.Parse throws FormatException on a malformed string. Example:
                    // "08:30" gives Hours 8 and Minutes 30; any seconds in the string are dropped
                    // because the DateTime below uses 0.
                    var defTime = System.TimeSpan.Parse(DefaultTime.Value);
                    System.DateTime now = DateTime.UtcNow;
                    // The calendar day is taken in the element's or user's time zone, so near
                    // midnight UTC it can differ from the UTC day.
                    DateTime convDateTimeDefault = ConvertDateTimeAccordingToTimezone(now);
                    // Combines the converted day with the configured hours and minutes, e.g. that
                    // day plus "08:30" gives that day at 08:30:00.
                    var newDateTimeDefault = new System.DateTime(convDateTimeDefault.Year, convDateTimeDefault.Month, convDateTimeDefault.Day, defTime.Hours, defTime.Minutes, 0, DateTimeKind.Utc);
                    writer.Write(string.Format("{1}defaultDate : '{0}'",
                        newDateTimeDefault.ToStringExtendedPicker(MvcCultureHelper.GetDateTimePattern()),
                        addedInside ? "," : ""
                    ));
                    addedInside = true;
                }
            }
            // timeText is always written, so every option after it can start with a fixed comma.
            // The label comes from the Global.Calendar.Time sentence, with "Time:" as fallback,
            // and is JavaScript-string encoded because it sits in single quotes.
            writer.Write(string.Format("{1}timeText : '{0}'",
                HttpUtility.JavaScriptStringEncode(Convert.ToString(Controller.GetGlobalSentenceValue("Global.Calendar.Time", "Time:"))),
                addedInside ? "," : ""
            ));

            TimeSpan startTime = new TimeSpan();
            TimeSpan endTime = new TimeSpan();
            DateTime tomorrow;
            String exceptionMessage = "";
            // Validation runs only when the wrapper exists, has a value and that value is true.
            if (ValidateWorkingHours != null && ValidateWorkingHours.HasValue && ValidateWorkingHours.Value.Value) {
                System.DateTime now = DateTime.UtcNow;
                // Assigning through the setters keeps these defaults on the element, so the blur
                // handler at the end of this method and any later render see "00:00" and "23:59".
                if (StartTime == null || !StartTime.HasValue) {
                    StartTime = new StringValueWrapper("00:00");
                }
                if (EndTime == null || !EndTime.HasValue) {
                    EndTime = new StringValueWrapper("23:59");
                }

                DateTime convDateTimeDefault = ConvertDateTimeAccordingToTimezone(now);
                // Start and end bounds combine the converted day with the parsed hours and
                // minutes, as the default date does; "23:59" gives a bound at 23:59:00 of that
                // day.
                startTime = System.TimeSpan.Parse(StartTime.Value);
                tomorrow = new System.DateTime(convDateTimeDefault.Year, convDateTimeDefault.Month, convDateTimeDefault.Day, startTime.Hours, startTime.Minutes, 0, DateTimeKind.Utc);
                var startTimeValue = StartTime.Value;
                writer.Write(string.Format(",startTime : '{0}'",
                    tomorrow.ToStringExtended(MvcCultureHelper.GetDateTimePattern())
                    ));

                endTime = System.TimeSpan.Parse(EndTime.Value);
                var newDateTime = new System.DateTime(convDateTimeDefault.Year, convDateTimeDefault.Month, convDateTimeDefault.Day, endTime.Hours, endTime.Minutes, 0, DateTimeKind.Utc);
                var endTimeValue = EndTime.Value;
                writer.Write(string.Format(",endTime : '{0}'",
                    newDateTime.ToStringExtended(MvcCultureHelper.GetDateTimePattern())
                    ));

                // Omitted when Workdays is unset.
                if (Workdays != null && Workdays.HasValue)
                {
                    writer.Write(string.Format(",workdays : '{0}'",
                        Workdays.Value
                        ));
                }

                // Embeds the raw StartTime and EndTime strings; this text is only the fallback for
                // the Global.Actions.WorkHoursErrorMsg sentence.
                exceptionMessage = "It is not possible to define a times outside the working hours boundaries ("+this.StartTime.Value+" to "+this.EndTime.Value+").";
            } else {
                // With validation off, only this flag is sent: no start, end or workdays options.
                writer.Write(",validateWorkingHours : false");
            }
            // Closes the options object, the datetimebox call and the ready handler, in that
            // order.
            writer.WriteLine("" +
                "}"
            );
            writer.WriteLine(
                ")"
            );
            writer.WriteLine(
                "});"
            );
            
            if (ValidateWorkingHours != null && ValidateWorkingHours.HasValue && ValidateWorkingHours.Value.Value)
            {
                // Both messages come from global sentences. The hours message falls back to the
                // text built above, the days message to a fixed sentence.
                var exceptionMessageValue = Controller.GetGlobalSentenceValue("Global.Actions.WorkHoursErrorMsg", exceptionMessage);
                var exceptionMessageDaysValue = Controller.GetGlobalSentenceValue("Global.Actions.WorkHoursErrorMsgDays", "It is not possible to define a day outside the working days boundaries.");
                // True only for WORK_WEEK; otherwise the days-message argument below is an empty
                // string.
                bool workingHoursValue = Workdays != null && Workdays.HasValue && Workdays.HasValue && Workdays.Value == WorkingDays.WORK_WEEK; //true if only work days, else false

                // Binds validateWorkingHours to the input's blur with five arguments: the jQuery
                // input, the hours message, the days message, StartTime and EndTime. Every string
                // is JavaScript-string encoded since each sits inside single quotes.
                writer.Write(@"$(document).ready(function(){ $('#" + ClientId + "_txt').blur(function(){ validateWorkingHours($('#" + ClientId + "_txt'), '" + HttpUtility.JavaScriptStringEncode(exceptionMessageValue) + "', '" + HttpUtility.JavaScriptStringEncode(workingHoursValue ? exceptionMessageDaysValue : "") + "', '" + HttpUtility.JavaScriptStringEncode((StartTime.HasValue) ? StartTime.Value : "") + "', '" + HttpUtility.JavaScriptStringEncode((EndTime.HasValue) ? EndTime.Value : "") + "'); }); });");
            }

            writer.Write("</script>");
        }

        /// <summary>
        /// Writes visible text only when the element is disabled; an enabled box carries its value
        /// as an attribute through WriteValue instead. A value on the year-1 marker date, or a
        /// wrapper without a value, prints " - ".
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer) {
            if (!IsEnabled && Value != null && Value.HasValue)
            {
                if (!Value.Value.Value.Date.Equals(NullableDate.Value.Date))
                {
                    writer.Write(TransformDateToString(Value.Value.Value, false));
                }
                else
                {
                    writer.Write(" - ");
                }
            }
            else if (!IsEnabled && Value != null && !Value.HasValue)
            {
                
                    writer.Write(" - ");
            }
        }

        /// <summary>
        /// Only for enabled boxes with a value: the date is shifted into the display time zone and
        /// formatted with the culture pattern.
        /// </summary>
        protected override void WriteValue(HtmlTextWriter writer) {
            if (this.IsEnabled && Value != null && Value.HasValue) {
                this.WriteAttribute(HtmlTextWriterAttribute.Value, TransformDateToString(Value.Value.Value, true), writer);
            }
        }
        /// <summary>
        /// The element's TimeZoneCode takes precedence over the current user's zone; with neither,
        /// the date comes back unchanged. ConvertTimeFromUtc treats the input as UTC and throws
        /// ArgumentException for a Local kind. FindSystemTimeZoneById throws
        /// TimeZoneNotFoundException for an unknown id.
        /// </summary>
        private DateTime ConvertDateTimeAccordingToTimezone(DateTime originalDate) {
            TimeZoneInfo timeZone = null;
            if (this.TimeZoneCode != null && this.TimeZoneCode.HasValue && String.IsNullOrEmpty(this.TimeZoneCode.Value) == false) {
                timeZone = TimeZoneInfo.FindSystemTimeZoneById(this.TimeZoneCode.Value);
                originalDate = TimeZoneInfo.ConvertTimeFromUtc(originalDate, timeZone);
            } else if (STS.UserContext.CurrentUserContext != null && !String.IsNullOrEmpty(STS.UserContext.CurrentUserContext.UserTimeZoneCode)) {
                timeZone = TimeZoneInfo.FindSystemTimeZoneById(STS.UserContext.CurrentUserContext.UserTimeZoneCode);
                originalDate = TimeZoneInfo.ConvertTimeFromUtc(originalDate, timeZone);
            }
            return originalDate;
        }
        /// <summary>
        /// Two paths. Enabled boxes get a time-zone conversion plus the culture pattern, for the
        /// editable value. Disabled boxes pass the unconverted date, the culture name and a zone
        /// code to DataFormatServiceBase, and Pattern picks the format.
        /// </summary>
        private String TransformDateToString(DateTime originalDate, bool isEnabled) {
            String retorno = null;
            if (isEnabled) {
                originalDate = ConvertDateTimeAccordingToTimezone(originalDate);
                retorno = originalDate.ToStringExtended(MvcCultureHelper.GetDateTimePattern());
            } else {
                var currentCulture = MvcCultureHelper.Current.Name;
                // The element's TimeZoneCode wins; otherwise the zone comes from the controller's
                // user context rather than STS.UserContext as in
                // ConvertDateTimeAccordingToTimezone.
                var currentTimezoneCode = this.TimeZoneCode != null && this.TimeZoneCode.HasValue ? this.TimeZoneCode.Value: this.Controller.CurrentUserContext.GetTimeZoneCode();
                switch (this.Pattern) {
                    case DatePattern.Short:
                        //Will use the sentense for current culture and timezone
                        retorno = DataFormatServiceBase.Instance.FormatToShortTimePattern(originalDate, currentCulture, currentTimezoneCode);
                        break;
                    case DatePattern.ShortUTC:
                        //Will use the sentense for current culture and timezone
                        retorno = DataFormatServiceBase.Instance.FormatToShortUTCTimePattern(originalDate, currentCulture, currentTimezoneCode);
                        break;
                    case DatePattern.LongUTC:
                        //Will use the sentense for current culture and timezone
                        retorno = DataFormatServiceBase.Instance.FormatToLongUTCTimePattern(originalDate, currentCulture, currentTimezoneCode);
                        break;
                    case DatePattern.LongUTCDateTime:
                        //Will use the sentense for current culture and timezone
                        retorno = DataFormatServiceBase.Instance.FormatToLongUTCDateTimePattern(originalDate, currentCulture, currentTimezoneCode);
                        break;
                    case DatePattern.DateOnly:
                        //Will use the sentense for current culture and timezone
                        retorno = DataFormatServiceBase.Instance.FormatToDateOnlyPattern(originalDate, currentCulture, currentTimezoneCode);
                        break;
                    // The only branch that ignores culture and zone; the year-1 marker date would
                    // print "0001-01-01".
                    case DatePattern.NoStyle:
                        retorno = originalDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                        break;
                    // Any other Pattern value gets the how-long-ago format.
                    default:
                        //Will use the sentense for current culture and timezone
                        retorno = DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(originalDate, currentCulture, currentTimezoneCode);
                        break;
                }
            }
            return retorno;
        }
    }
}
