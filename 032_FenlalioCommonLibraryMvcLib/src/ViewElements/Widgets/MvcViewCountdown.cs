/*
 * Renders a div followed by an inline script that starts a jQuery countdown on it, plus links to
 * the countdown stylesheets. The target time comes from the element's value node, which must be a
 * UTC DateTimeValueNode. The remaining seconds choose the layout: hours-minutes-seconds under one
 * day, days-hours-minutes under 999 days, and a zero countdown in the hours-minutes-seconds layout
 * otherwise. Unit labels come from the text properties, each passed through Truncate(5).
 */
using System;
using System.Web;
using System.Web.UI;
using System.ComponentModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public class MVCViewCountdown : MVCViewElement
    {
        #region Properties

        protected override string TagName
        {
            get
            {
                return "div";
            }
        }

        protected override string DefaultCssClass
        {
            get { return "MVCViewCountdown"; }
        }

        private IValueWrapper<string> _timeZoneCode;

        [DefaultValue(null)]
        public virtual IValueWrapper<string> TimeZoneCode
        {
            get { return _timeZoneCode; }
            set { _timeZoneCode = value; }
        }

        private IValueWrapper<string> _daysText;

        [DefaultValue(null)]
        public virtual IValueWrapper<string> DaysText
        {
            get { return _daysText; }
            set { _daysText = value; }
        }

        private IValueWrapper<string> _hoursText;

        [DefaultValue(null)]
        public virtual IValueWrapper<string> HoursText
        {
            get { return _hoursText; }
            set { _hoursText = value; }
        }

        private IValueWrapper<string> _minutesText;

        [DefaultValue(null)]
        public virtual IValueWrapper<string> MinutesText
        {
            get { return _minutesText; }
            set { _minutesText = value; }
        }

        private IValueWrapper<string> _secondsText;

        [DefaultValue(null)]
       
        public virtual IValueWrapper<string> SecondsText
        {
            get { return _secondsText; }
            set { _secondsText = value; }
        }

        #endregion Properties

        #region Rendering

        /// <summary>
        /// The base element markup is written first, then the script that targets it by Id.
        /// </summary>
        protected override void RenderInternal(HtmlTextWriter writer)
        {
            base.RenderInternal(writer);

            long totalSeconds = 0;
            DateTimeValueNode countdownValueNode = null;

            // A value node that is not a DateTimeValueNode leaves countdownValueNode null, so
            // totalSeconds stays 0.
            if (ValueNode() != null)
            {
                countdownValueNode = ValueNode() as DateTimeValueNode;
            }

            if (countdownValueNode != null && countdownValueNode.HasValue)
            {
                if (countdownValueNode.Value != null)
                {
                    // Non-UTC values are rejected so that the difference against DateTime.UtcNow
                    // is not shifted by a local offset.
                    if (countdownValueNode.Value.Value.Kind != DateTimeKind.Utc)
                    {
                        throw new Exception("Dates must be provided in UTC!");
                    }

                    // Convert.ToInt64 rounds to the nearest second. For example, a target 90
                    // minutes ahead gives 5400, and a past target gives a negative number.
                    totalSeconds = Convert.ToInt64(countdownValueNode.Value.Value.Subtract(DateTime.UtcNow).TotalSeconds);
                }
            }

            writer.Write("<script type=\"text/javascript\">");

            // 24 * 3600 * 999 is 86,313,600 seconds. Values of zero or less, and values at or
            // above this limit, fall to the zero countdown below.
            if (totalSeconds > 0 && totalSeconds < 24 * 3600 * 999)
            {
                // Below 86,400 seconds: for example, 5400 renders as hours, minutes and seconds.
                // HoursText, MinutesText and SecondsText must be set here, because their values
                // are dereferenced.
                if (totalSeconds < 24 * 3600)
                {
                    writer.Write(
"$(function () { " +
"$('#" + this.Id + "').countdown({ " +
"until: +" + totalSeconds + ", " +
"format: 'HMS', " +
"layout: " +
"'<div id=\"t7_timer\">" +
"<div id=\"t7_vals\">" +
"<div id=\"t7_h\" class=\"t7_numbs\">{hnn}</div>" +
"<div class=\"separator\">:</div>" +
"<div id=\"t7_m\" class=\"t7_numbs\">{mnn}</div>" +
"<div class=\"separator\">:</div>" +
"<div id=\"t7_s\" class=\"t7_numbs\">{snn}</div>" +
"</div>" +
"<div id=\"t7_labels\">" +
"<div id=\"t7_hl\" class=\"t7_labs\">" + this.HoursText.Value.Truncate(5) + "</div>" +
"<div id=\"t7_ml\" class=\"t7_labs\">" + this.MinutesText.Value.Truncate(5) + "</div>" +
"<div id=\"t7_sl\" class=\"t7_labs\">" + this.SecondsText.Value.Truncate(5) + "</div>" +
"</div>" +
"<div id=\"t7_timer_over\"></div></div>'" +
" }); " +
"});");
                }
                else if (totalSeconds < 24 * 3600 * 999)
                {
                    // From one day up to 999 days: for example, 200,000 seconds renders as days,
                    // hours and minutes. This layout also needs DaysText.
                    writer.Write(
"$(function () { " +
"$('#" + this.Id + "').countdown({ " +
"until: +" + totalSeconds + ", " +
"format: 'DHM', " +
"layout: " +
"'<div id=\"t7_timer\">" +
"<div id=\"t7_vals\">" +
"<div id=\"t7_d\" class=\"t7_numbs\">{dnnn}</div>" +
"<div class=\"separator\">:</div>" +
"<div id=\"t7_h\" class=\"t7_numbs\">{hnn}</div>" +
"<div class=\"separator\">:</div>" +
"<div id=\"t7_m\" class=\"t7_numbs\">{mnn}</div>" +
"</div>" +
"<div id=\"t7_labels\">" +
"<div id=\"t7_dl\" class=\"t7_labs\">" + this.DaysText.Value.Truncate(5) + "</div>" +
"<div id=\"t7_hl\" style=\"width: 61px;\" class=\"t7_labs\">" + this.HoursText.Value.Truncate(5) + "</div>" +
"<div id=\"t7_dm\" class=\"t7_labs\">" + this.MinutesText.Value.Truncate(5) + "</div>" +
"</div>" +
"<div id=\"t7_timer_over\"></div></div>'" +
" }); " +
"});");
                }
            }
            else
            {
                // Covers a missing, past or too-distant target with until 0, so the timer shows
                // zeros. The HMS labels are still required.
                writer.Write(
"$(function () { " +
"$('#" + this.Id + "').countdown({ " +
"until: " + 0 + ", " +
"format: 'HMS', " +
"layout: " +
"'<div id=\"t7_timer\">" +
"<div id=\"t7_vals\">" +
"<div id=\"t7_h\" class=\"t7_numbs\">{hnn}</div>" +
"<div class=\"separator\">:</div>" +
"<div id=\"t7_m\" class=\"t7_numbs\">{mnn}</div>" +
"<div class=\"separator\">:</div>" +
"<div id=\"t7_s\" class=\"t7_numbs\">{snn}</div>" +
"</div>" +
"<div id=\"t7_labels\">" +
"<div id=\"t7_hl\" class=\"t7_labs\">" + this.HoursText.Value.Truncate(5) + "</div>" +
"<div id=\"t7_ml\" class=\"t7_labs\">" + this.MinutesText.Value.Truncate(5) + "</div>" +
"<div id=\"t7_sl\" class=\"t7_labs\">" + this.SecondsText.Value.Truncate(5) + "</div>" +
"</div>" +
"<div id=\"t7_timer_over\"></div></div>'" +
" }); " +
"});");

            }

            writer.Write("</script>");

            // Both stylesheet URLs are resolved through Controller.GenerateContentUrl. The
            // IE-specific sheet sits inside a conditional comment.
            writer.Write(
"<link rel=\"stylesheet\" type=\"text/css\" href=\"" + Controller.GenerateContentUrl("Styles/Countdown_style.css") + "\" media=\"all\" /> <!--[if IE]> <link rel=\"stylesheet\" type=\"text/css\" href=\"" + Controller.GenerateContentUrl("Styles/Countdown_style.ie.css") + "\" media=\"all\" /> <![endif]-->");
        }

        #endregion Rendering

        #region Constructors

        /// <summary>
        /// The optional sentence code is passed unchanged to the base element.
        /// </summary>
        public MVCViewCountdown(string sentenceCode = null)
            : base(sentenceCode)
        {

        }

        #endregion Constructors
    }
}
