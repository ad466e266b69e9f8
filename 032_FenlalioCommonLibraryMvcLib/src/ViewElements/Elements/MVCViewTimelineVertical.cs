using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// Renders a vertical timeline of phases: an optional dotted lead-in, a start block, a progress
    /// bar sized by how many items are already dated, one block per item, an end block and an
    /// optional dotted lead-out.
    /// </summary>
    public class MVCViewTimelineVertical : MVCViewTimeline
    {
        /// <summary>
        /// The first phase start date
        /// </summary>
        public IValueWrapper<string> StartDate { get; set; }
        /// <summary>
        ///  The last phase end date
        /// </summary>
        public IValueWrapper<string> EndDate { get; set; }
        /// <summary>
        /// The first phase start text
        /// </summary>
        public IValueWrapper<string> StartText { get; set; }
        /// <summary>
        /// The last phase end text
        /// </summary>
        public IValueWrapper<string> EndText { get; set; }
        /// <summary>
        /// Boolean indicating if it has a previous phase
        /// </summary>
        public IValueWrapper<string> HasPreviousPhase { get; set; }
        /// <summary>
        /// boolean indicating if it has a next phase
        /// </summary>
        public IValueWrapper<string> HasNextPhase { get; set; }
        /// <summary>
        /// Gets and sets items of the element.
        /// </summary>
        private MVCViewElementCollection<MVCViewTimelineVerticalItem> Items { get; set; }
        /// <summary>
        /// Gets or sets the vertical timeline item creator.
        /// </summary>
        public IMVCViewElementCreator<MVCViewTimelineVerticalItem> ItemCreator { get; set; }
        /// <summary>
        /// Timezone code used for formatting dates
        /// </summary>
        public IValueWrapper<string> TimeZoneCode { get; set; }
        /// <summary>
        /// Contains the unit of measurement used to align timeline items
        /// </summary>
        private int BaseUnit
        {
            get
            {
                // Pixel height of one item row; the progress bar height and circle offset are
                // multiples of this value.
                return 37;
            }
        }
        /// <summary>
        /// Renders the vertical timeline into the given writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        protected override void RenderTimelineInternal(HtmlTextWriter writer)
        {
            writer.Write(GenerateVerticalTimeline());
        }
        /// <summary>
        /// Generates the vertical tmeline
        /// </summary>
        /// <returns>The vertical timeline as a string</returns>
        public string GenerateVerticalTimeline()
        {
            StringBuilder verticalTimeline = new StringBuilder();

            if (ItemCreator != null)
            {
                // Items are rebuilt from the creator on every call, so each render reflects the
                // creator's current data.
                Items = new MVCViewElementCollection<MVCViewTimelineVerticalItem>();
                ItemCreator.AddElements(Items);

                // The order matters: the progress bar is written before the item blocks so that it
                // sits at the top of the container and the CSS can overlay it on them.
                verticalTimeline.Append(CreateBeginning());
                verticalTimeline.Append(CreateProgressBar(Items));

                foreach (var item in Items)
                {
                    verticalTimeline.Append(CreateItem(item));
                }

                verticalTimeline.Append(CreateEnding());
            }

            return verticalTimeline.ToString();
        }
        /// <summary>
        /// Creates the timeline begining
        /// </summary>
        /// <returns>The HTML of the timeline beginning as a string</returns>
        private string CreateBeginning()
        {
            StringBuilder verticalTimelineBegining = new StringBuilder();
            verticalTimelineBegining.Append("<div id='verticalTimelineContainer'>");
            if (Convert.ToBoolean(HasPreviousPhase.Value))
            {
                verticalTimelineBegining.Append("<div class='verticalTimelineDottedLine'></div>");
            }
            verticalTimelineBegining.Append("<div class='verticalTimelineStartBlock'><div class='verticalTimelineStartBlockCenter Grey_1'>");
            verticalTimelineBegining.Append("<span>" + HttpUtility.HtmlEncode(StartText) + "</span></div></div>");

            return verticalTimelineBegining.ToString();
        }
        /// <summary>
        /// Create the timeline progress bar
        /// </summary>
        /// <param name="items">The vertical timeline items</param>
        /// <returns>The HTML of the progress bar as a string</returns>
        private string CreateProgressBar(MVCViewElementCollection<MVCViewTimelineVerticalItem> items)
        {
            StringBuilder verticalTimelineProgressBar = new StringBuilder();
            int totalHeight = 0;
            int heightProgressBarFix = 0;
            // Counts items whose first date is on or before now in UTC. For example, 3 such items
            // give 3 * 37 = 111px of line and a circle offset of 122px.
            int amountOfItemsBeforeToday = items.Where(item => Convert.ToDateTime(item.Date1.Value) <= Convert.ToDateTime(DateTime.UtcNow)).Count();

            totalHeight = amountOfItemsBeforeToday * BaseUnit;
            heightProgressBarFix = amountOfItemsBeforeToday * BaseUnit + 11;

            // With no past items, or a start date still ahead, no line or circle is drawn.
            // Otherwise half a unit (18px) is added so the marker lands mid-row, giving 129px and
            // 140px in the example above.
            if ((amountOfItemsBeforeToday > 0) && (Convert.ToDateTime(StartDate.Value) < DateTime.UtcNow))
            {
                totalHeight += BaseUnit / 2;
                heightProgressBarFix += BaseUnit / 2;

                verticalTimelineProgressBar.Append("<div class='verticalTimelineProgressLine' style='height:" + totalHeight + "px'></div>");
                verticalTimelineProgressBar.Append("<div class='verticalTimelineProgressCircle' style='margin-top:" + heightProgressBarFix + "px'></div>");
            }

            verticalTimelineProgressBar.Append("<div class='verticalTimelineBlockLeft'></div>");

            return verticalTimelineProgressBar.ToString();
        }
        /// <summary>
        /// Creates the timeline item
        /// </summary>
        /// <param name="item">The vertical timeline items</param>
        /// <returns>The HTML of the vertical timeline item as a string</returns>
        private string CreateItem(MVCViewTimelineVerticalItem item)
        {
            StringBuilder HTML = new StringBuilder();

            // Any position other than the Left name renders on the right. Left items omit the
            // clear div that right items append.
            if (item.Position.Value.Equals(VerticalTimelinePositionEnum.Left.ToString()))
            {
                HTML.Append("<div class='verticalTimelineBlockLeft'>");
                // Date1 is parsed with the current thread culture and shifted into the display
                // time zone; Date2 is parsed with the MVC culture and shown as is.
                HTML.Append("<div class='verticalTimelineDateTime'>" + CreateDate(ConvertDateTimeAccordingToTimezone(Convert.ToDateTime(item.Date1.Value)), Convert.ToDateTime(item.Date2.Value, MvcCultureHelper.Current)) + "</div>");
                HTML.Append(CreateLine(item.Type.Value, Convert.ToDateTime(item.Date1.Value)));

                if (Convert.ToBoolean(item.HasCheck.Value))
                {
                    HTML.Append("<div class='verticalTimelineCheckLeft'></div>");
                    HTML.Append("<div class='verticalTimelineTextLeft Grey_1'>" + HttpUtility.HtmlEncode(item.TextValue) + "</div></div>");
                }
                else
                {
                    HTML.Append("<div class='verticalTimelineUncheckedTextLeft Grey_1'>" + HttpUtility.HtmlEncode(item.TextValue) + "</div></div>");
                }
            }
            else
            {
                HTML.Append("<div class='verticalTimelineBlockRight'>");
                HTML.Append("<div class='verticalTimelineDateTime'>" + CreateDate(ConvertDateTimeAccordingToTimezone(Convert.ToDateTime(item.Date1.Value)), Convert.ToDateTime(item.Date2.Value, MvcCultureHelper.Current)) + "</div>");
                HTML.Append(CreateLine(item.Type.Value, Convert.ToDateTime(item.Date1.Value)));
                HTML.Append("<div class='verticalTimelineTextRight Grey_1'>" + HttpUtility.HtmlEncode(item.TextValue) + "</div>");

                if (Convert.ToBoolean(item.HasCheck.Value))
                {
                    HTML.Append("<div class='verticalTimelineCheckRight'></div>");
                }

                HTML.Append("</div>");
                HTML.Append("<div class='verticalTimelineClear'></div>");
            }

            return HTML.ToString();
        }
        /// <summary>
        /// Creates the item date
        /// </summary>
        /// <param name="date1">The date 1 of the item</param>
        /// <param name="date2">The date2 of the item </param>
        /// <returns>The HTML of the vertical timeline date as a string</returns> 
        private string CreateDate(DateTime date1, DateTime? date2)
        {
            if (date2 != null && date2 > DateTime.MinValue)
            {
                return date1.ToString("d") + " - " + date2.Value.ToString("d");
            }
            else
            {
                return date1.ToString("G");
            }
        }
        /// <summary>
        /// Creates the timeline HTML
        /// </summary>
        /// <param name="type">The timeline type</param>
        /// <param name="date1">The item date</param>
        /// <returns>The HTML of the vertical timeline line as a string</returns>
        private string CreateLine(string type, DateTime date1)
        {
            // Any type other than the Solid name is drawn dashed. An item counts as completed when
            // its unconverted date is before now in UTC.
            if (type.Equals(VerticalTimelineTypeEnum.Solid.ToString()))
            {
                if (date1 < DateTime.UtcNow)
                {
                    return "<hr class='verticalTimelineSolidCompleted'/>";
                }
                else
                {
                    return "<hr class='verticalTimelineSolidNotCompleted'/>";
                }
            }
            else
            {
                if (date1 < DateTime.UtcNow)
                {
                    return "<hr class='verticalTimelineDashedCompleted'/>";
                }
                else
                {
                    return "<hr class='verticalTimelineDashedNotCompleted'/>";
                }
            }
        }
        /// <summary>
        /// Creates the timeline ending
        /// </summary>
        /// <returns>The HTML of the end of the vertical timeline as a string</returns>
        private string CreateEnding()
        {
            StringBuilder verticalTimelineEnd = new StringBuilder();

            verticalTimelineEnd.Append("<div class='verticalTimelineBlockLeft'></div>");
            verticalTimelineEnd.Append("<div class='verticalTimelineEndblock'><div class='verticalTimelineEndblockCenter Grey_1'><span>" + HttpUtility.HtmlEncode(EndText) + "</span></div></div>");

            // The closing div here matches the container opened in CreateBeginning, so both must
            // be emitted for every render.
            if (Convert.ToBoolean(HasNextPhase.Value))
            {
                verticalTimelineEnd.Append("<div class='verticalTimelineDottedLine'></div>");
            }

            verticalTimelineEnd.Append("</div>");

            return verticalTimelineEnd.ToString();
        }
        /// <summary>
        /// Converts a given date to UTC format
        /// </summary>
        /// <param name="value">Date to convert to UTC</param>
        /// <returns>The converted UTC date</returns>
        private DateTime ConvertToUTC(DateTime value)
        {
            DateTime utcDateTime = new DateTime();
            if (TimeZoneCode != null && TimeZoneCode.HasValue && !string.IsNullOrEmpty(TimeZoneCode.Value))
            {
                TimeZoneInfo timeZoneinfo = TimeZoneInfo.FindSystemTimeZoneById(TimeZoneCode.Value);
                utcDateTime = TimeZoneInfo.ConvertTimeToUtc(value, timeZoneinfo);
            }
            else if (UserContext.CurrentUserContext != null)
            {
                if (value.Kind != DateTimeKind.Utc)
                {
                    TimeZoneInfo timeZoneinfo = TimeZoneInfo.FindSystemTimeZoneById(UserContext.CurrentUserContext.UserTimeZoneCode);
                    utcDateTime = TimeZoneInfo.ConvertTimeToUtc(value, timeZoneinfo);
                }
            }
            return utcDateTime;
        }

        /// <summary>
        /// Converts a UTC date into a date for a specific timezone
        /// </summary>
        /// <param name="originalDate">A date in UTC</param>
        /// <returns>The date converted to the timezone</returns>
        private DateTime ConvertDateTimeAccordingToTimezone(DateTime originalDate)
        {
            TimeZoneInfo timeZoneinfo = null;
            if (TimeZoneCode != null && TimeZoneCode.HasValue && !string.IsNullOrEmpty(TimeZoneCode.Value))
            {
                timeZoneinfo = TimeZoneInfo.FindSystemTimeZoneById(TimeZoneCode.Value);
                originalDate = TimeZoneInfo.ConvertTimeFromUtc(originalDate, timeZoneinfo);
            }
            else if (UserContext.CurrentUserContext != null)
            {
                if (!string.IsNullOrEmpty(UserContext.CurrentUserContext.UserTimeZoneCode))
                {
                    timeZoneinfo = TimeZoneInfo.FindSystemTimeZoneById(UserContext.CurrentUserContext.UserTimeZoneCode);
                    originalDate = TimeZoneInfo.ConvertTimeFromUtc(originalDate, timeZoneinfo);
                }
            }

            return originalDate;
        }

        public MVCViewTimelineVertical(string sentenceCode = null)
            : base(sentenceCode)
        {
        }
    }
}
