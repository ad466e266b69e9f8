/*
 * A date input control that renders in one of two modes: enabled, as a text input with a
 * datepicker setup script, or disabled, as a span showing the date as formatted text. The date
 * value and the min, max and default dates come from value wrappers. A time zone code is pushed
 * into a DateTimeValueNode value whichever of Value and TimeZoneCode is assigned first. Rendering
 * wraps the element in a div carrying the client id. The inner element gets Id plus "_txt" for the
 * duration of the render, and Id is restored afterwards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewDateBox : MVCViewTextBoxBase<IValueWrapper<string>>
    {
        private IValueWrapper<DateTime?> _value;
        /// <summary>
        /// Kept in step with Id by its setter and returned by GetFormValueId; it is null whenever
        /// Id is null or empty.
        /// </summary>
        private string _formValueId;
        /// <summary>
        /// Backing field read by the Value setter, so a code set before Value is still copied into
        /// a later DateTimeValueNode.
        /// </summary>
        private IValueWrapper<string> _timeZoneCode;
        private IValueWrapper<DateTime?> _maxDate;
        private IValueWrapper<DateTime?> _minDate;
        private IValueWrapper<DateTime?> _defaultDate;

        /// <summary>
        /// Can be used to setup date format patterns, if you don't want to include it in in html
        /// </summary>
        public enum DatePattern
        {
            Long,
            Short,
            ShortUTC,
            LongUTC,
            LongUTCDateTime,
            Tiny,
            DateOnly,
            NoStyle
        }

        /// <summary>
        /// Gets or sets a value to range the years you want to add in the textBox
        /// </summary>
        public string YearRangePattern
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the datetime value for date constrol
        /// </summary>
        public virtual IValueWrapper<DateTime?> Value
        {
            get => _value;
            set
            {
                // Only DateTimeValueNode wrappers receive the time zone; any other wrapper is
                // stored as is.
                if (_timeZoneCode != null && value is DateTimeValueNode dateTimeValueNode)
                {
                    dateTimeValueNode.TimeZoneCode = _timeZoneCode;
                }
                _value = value;
            }
        }

        /// <summary>
        /// Gets or sets the max date allowed
        /// </summary>
        public virtual IValueWrapper<DateTime?> MaxDate
        {
            get => _maxDate;
            set => _maxDate = value;
        }

        /// <summary>
        /// Gets or sets the min date allowed
        /// </summary>
        public virtual IValueWrapper<DateTime?> MinDate
        {
            get => _minDate;
            set => _minDate = value;
        }

        /// <summary>
        /// Gets or sets the default date
        /// </summary>
        public virtual IValueWrapper<DateTime?> DefaultDate
        {
            get => _defaultDate;
            set => _defaultDate = value;
        }

        public virtual IValueWrapper<string> TimeZoneCode {
            get => _timeZoneCode;
            set
            {
                // Mirrors the Value setter, so the node ends up with the same code regardless of
                // assignment order.
                if (Value != null && Value is DateTimeValueNode dt)
                {
                    dt.TimeZoneCode = value;
                }
                _timeZoneCode = value;
            }
        }

        /// <summary>
        /// Gets or sets the date pattern to use
        /// </summary>
        public DatePattern Pattern { get; set; }

        public int MyProperty { get; set; }

        /// <summary>
        /// A disabled box renders as a span, and HasChildren makes the base call WriteChildren to
        /// write the formatted date text inside it.
        /// </summary>
        protected override string TagName => IsEnabled ? "input" : SPAN_TAG;

        protected override bool HasChildren => !IsEnabled;

        public MVCViewDateBox(string sentenceCode = null)
            : base(sentenceCode)
        {
        }

        public override string Id
        {
            get
            {
                return base.Id;
            }
            set
            {
                base.Id = value;
                if (!String.IsNullOrEmpty(value))
                {
                    // For example, Id "start" yields "start_txt", which becomes the inner
                    // element's id during RenderInternal.
                    _formValueId = String.Format("{0}_txt", value);
                }
                else
                {
                    _formValueId = null;
                }
            }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            // Text is written only in disabled mode; enabled mode carries the date in the value
            // attribute instead.
            if (!IsEnabled && Value != null && Value.HasValue)
            {
                string valueString = String.Empty;
                string cultureString = MvcCultureHelper.Current.Name;
                // An explicit TimeZoneCode with a value wins; otherwise the current user context's
                // time zone code is used.
                string timeZone = TimeZoneCode != null && TimeZoneCode.HasValue ? TimeZoneCode.Value : Controller.CurrentUserContext.GetTimeZoneCode();
                // Only Short, LongUTCDateTime and NoStyle have their own formatting; Long,
                // ShortUTC, LongUTC, Tiny and DateOnly all fall to the how-long-ago format.
                switch (Pattern)
                {
                    case DatePattern.Short:
                        valueString = DataFormatServiceBase.Instance.FormatToShortDatePattern(Value.Value.Value, cultureString, timeZone);
                        break;
                    case DatePattern.LongUTCDateTime:
                        valueString = DataFormatServiceBase.Instance.FormatToLongUTCDatePattern(Value.Value.Value, cultureString, timeZone);
                        break;
                    case DatePattern.NoStyle:
                        // NoStyle prints the stored value with an invariant year-month-day format
                        // and passes no time zone.
                        valueString = Value.Value.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                        break;
                    default:
                        valueString = DataFormatServiceBase.Instance.FormatToHowLongAgoDatePattern(Value.Value.Value, cultureString, timeZone);
                        break;
                }
                writer.Write(valueString);
            }
        }

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            // A style entry that has a value is moved onto the wrapper div and removed from
            // AddAttributes, so the inner element does not repeat it.
            if (AddAttributes != null && AddAttributes.Any(attr => attr.Key.Value == "style"))
            {
                var styleAttrs = AddAttributes.FirstOrDefault(attr => attr.Key.Value == "style");
                if (styleAttrs.Value != null && styleAttrs.Value.HasValue)
                {
                    writer.Write("<div id=\"{0}\" class=\"FenlalioDateBox\" style=\"{1}\">", ClientId, styleAttrs.Value.Value);
                    AddAttributes.Remove(styleAttrs.Key);
                }
            }
            else
            {
                writer.Write("<div id=\"{0}\" class=\"FenlalioDateBox\">", ClientId);
            }
            if (IsEnabled)
                RenderDateTimeScript(writer);
            else
            {
                // Disabled output is flagged as already translated, and any sentence-code
                // attribute is dropped before the span renders.
                Attributes["data-translated"] = "true";
                if (Attributes.ContainsKey("data-sentencecode"))
                    Attributes.Remove("data-sentencecode");
            }
            // The base render runs with Id swapped to the "_txt" form id. The finally block
            // restores the original Id even if rendering throws, so later reads of Id are
            // unaffected.
            ClientId = null;
            var id = Id;
            base.Id = GetFormValueId();
            try
            {
                base.RenderInternal(writer);
            }
            finally
            {
                base.Id = id;
            }

            // Closes the wrapper div opened at the start of this method.
            writer.Write("</div>");
        }

        public override string GetFormValueId()
        {
            return _formValueId;
        }

        protected virtual void RenderDateTimeScript(HtmlTextWriter writer)
        {
            writer.Write("<script type=\"text/javascript\">");
            writer.WriteLine("$(function() {");
            writer.WriteLine("     $('#{0}_txt').datepicker(", ClientId);
            writer.WriteLine("{");
            // Tracks whether an option has been written, so each later option is prefixed with a
            // comma. With YearRangePattern and MaxDate both set, the output is the yearRange line
            // followed by ",maxDate : '...'".
            var hasMoreProps = false;
            if (!String.IsNullOrWhiteSpace(YearRangePattern))
            {
                writer.WriteLine("yearRange: \"{0}\"", YearRangePattern);
                hasMoreProps = true;
            }
            if (MaxDate != null && MaxDate.HasValue && MaxDate.Value != null)
            {
                // Limit dates are formatted with the current culture's short date pattern and,
                // unlike the value, get no time zone conversion.
                writer.Write(String.Format("{1}maxDate : '{0}'", MaxDate.Value.Value.ToString(MvcCultureHelper.Current.DateTimeFormat.ShortDatePattern), hasMoreProps ? "," : ""));
                hasMoreProps = true;
            }
            if (MinDate != null && MinDate.HasValue && MinDate.Value != null)
            {
                writer.Write(String.Format("{1}minDate : '{0}'", MinDate.Value.Value.ToString(MvcCultureHelper.Current.DateTimeFormat.ShortDatePattern), hasMoreProps ? "," : ""));
                hasMoreProps = true;
            }
            if (DefaultDate != null && DefaultDate.HasValue && DefaultDate.Value != null)
            {
                writer.Write(String.Format("{1}defaultDate : '{0}'", DefaultDate.Value.Value.ToString(MvcCultureHelper.Current.DateTimeFormat.ShortDatePattern), hasMoreProps ? "," : ""));
                hasMoreProps = true;
            }

            writer.WriteLine("}");
            writer.WriteLine(")");
            writer.WriteLine("});");
            writer.Write("</script>");
        }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);
            // The value attribute is written after the base attributes.
            WriteValue(writer);
        }

        protected virtual void WriteValue(HtmlTextWriter writer)
        {
            // Disabled boxes skip the value attribute, since WriteChildren renders their text
            // instead.
            if (IsEnabled && Value != null && Value.HasValue)
                WriteAttribute(HtmlTextWriterAttribute.Value, TransformDateToString(Value.Value.Value), writer);
        }

        /// <summary>
        /// Transforms the date to a string with all of its attributes in it
        /// </summary>
        /// <returns></returns>
        private string TransformDateToString(DateTime originalDate)
        {
            // NoStyle returns before any time zone conversion and ignores the culture.
            if (Pattern == DatePattern.NoStyle)
            {
                return originalDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            else if (TimeZoneCode != null && TimeZoneCode.HasValue && !String.IsNullOrEmpty(TimeZoneCode.Value))
            {
                // FindSystemTimeZoneById throws TimeZoneNotFoundException for an unknown id.
                // ConvertTimeFromUtc throws ArgumentException when the date's Kind is Local.
                global::System.TimeZoneInfo newTimeZone = TimeZoneInfo.FindSystemTimeZoneById(TimeZoneCode.Value);
                originalDate = TimeZoneInfo.ConvertTimeFromUtc(originalDate, newTimeZone);
            }
            else if (STS.UserContext.CurrentUserContext != null && !String.IsNullOrEmpty(STS.UserContext.CurrentUserContext.UserTimeZoneCode))
            {
                global::System.TimeZoneInfo newTimeZone = TimeZoneInfo.FindSystemTimeZoneById(STS.UserContext.CurrentUserContext.UserTimeZoneCode);
                originalDate = TimeZoneInfo.ConvertTimeFromUtc(originalDate, newTimeZone);
            }
            // Uses the current culture's short date pattern, for example "M/d/yyyy" under en-US,
            // so the time of day is dropped.
            return originalDate.ToString(Helpers.MvcCultureHelper.Current.DateTimeFormat.ShortDatePattern);
        }
    }
}
