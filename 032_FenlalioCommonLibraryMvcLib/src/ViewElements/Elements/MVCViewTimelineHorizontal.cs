/*
 * Renders a horizontal timeline as an HTML table of up to four rows: item texts with optional
 * check marks, a line row showing which stretches lie in the past or future with a marker at the
 * present, the item dates in the display time zone, and a phase row. Items are rebuilt from
 * ItemCreator on each GenerateHorizontalTimeline call and stored in the private Items collection,
 * which the block builders read, so they only work after that call fills it. Item dates are
 * strings parsed with Convert.ToDateTime and compared with DateTime.UtcNow, so they are taken to
 * be in UTC. PreviousPhaseText and NextPhaseText are read without null checks and must be set.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{

    public class MVCViewTimelineHorizontal : MVCViewTimeline

    {
        public IValueWrapper<string> StartDate { get; set; }
        public IValueWrapper<string> EndDate { get; set; }

        public IValueWrapper<string> CurrentPhaseText { get; set; }
        public IValueWrapper<string> PreviousPhaseText { get; set; }
        public IValueWrapper<string> NextPhaseText { get; set; }

        /// <summary>
        /// Private and filled only by GenerateHorizontalTimeline; the Create methods assume it is
        /// non-null.
        /// </summary>
        private MVCViewElementCollection<MVCViewTimelineHorizontalItem> Items { get; set; }
        public IMVCViewElementCreator<MVCViewTimelineHorizontalItem> ItemCreator { get; set; }

        /// <summary>
        /// When set, this time zone Id takes precedence over the user's time zone for displayed
        /// dates.
        /// </summary>
        public IValueWrapper<string> TimeZoneCode { get; set; }

        public MVCViewTimelineHorizontal(string sentenceCode = null)
            : base(sentenceCode)
        {
        }

        protected override void RenderTimelineInternal(HtmlTextWriter writer)
        {
            writer.Write(GenerateHorizontalTimeline());
        }

        public string GenerateHorizontalTimeline()
        {
            StringBuilder sb = new StringBuilder();


            // Without an ItemCreator the result is an empty string, so nothing is rendered.
            if (ItemCreator != null)
            {
                Items = new MVCViewElementCollection<MVCViewTimelineHorizontalItem>();
                ItemCreator.AddElements(Items);

                // Rows are appended top to bottom: text, line, date, then phase.
                sb.Append("<div id='horizontalTimelineContainer'>");//MAIN DIV OPEN

                sb.Append("<table class='horizontaTimelineMainTable'>");//MAIN TABLE OPEN

                sb.Append(CreateTextBlock());

                sb.Append(CreateLineBlock());

                sb.Append(CreateDateBlock());

                sb.Append(CreatePhaseBlock());


                sb.Append("</table>");//MAIN TABLE CLOSE

                sb.Append("</div>");//MAIN DIV CLOSE
            }
            return sb.ToString();
        }

        /// <summary>
        /// Draws the present moment inside one cell: a completed half line, the marker, then an
        /// uncompleted half line, in a nested table without padding or spacing.
        /// </summary>
        private string CreateMarkerBlock()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<table class='horizontalTimelineLineBlockTable' cellpadding='0' cellspacing='0'>");

            sb.Append("<tr><td class='horizontalTimelineLineBlockCell'>");
            sb.Append("<hr class='horizontalTimelineHalfCompletedLine'  />");         
            sb.Append("</td>");

            sb.Append("<td><div class='horizontalTimelineMarker'/></td>");

            sb.Append("<td class='horizontalTimelineLineBlockCell'>");
            sb.Append("<hr class='horizontalTimelineHalfUncompletedLine'  />");
            sb.Append("</td></tr></table>");

            return sb.ToString();
        }

        /// <summary>
        /// One share for each item, one for the leading cell and one more when a next phase is
        /// shown, as a percentage: 3 items with a next phase give 5 shares, 20% each.
        /// </summary>
        private double CalculateBlockWidth()
        {
            int totalCount = Items.Count + 1;

            if (!string.IsNullOrEmpty(NextPhaseText.Value))
            {
                totalCount++;
            }

            return 100 / ((double)totalCount);
        }

        private DateTime ConvertToUTC(DateTime value)
        {
            DateTime utcDate = new DateTime();

            if (TimeZoneCode != null && TimeZoneCode.HasValue && !string.IsNullOrEmpty(TimeZoneCode.Value))
            {
                TimeZoneInfo userTimeZone = TimeZoneInfo.FindSystemTimeZoneById(TimeZoneCode.Value);
                utcDate = TimeZoneInfo.ConvertTimeToUtc(value, userTimeZone);
            }
            else if (UserContext.CurrentUserContext != null && value.Kind != DateTimeKind.Utc)
            {
                TimeZoneInfo userTimeZone = TimeZoneInfo.FindSystemTimeZoneById(UserContext.CurrentUserContext.UserTimeZoneCode);
                utcDate = TimeZoneInfo.ConvertTimeToUtc(value, userTimeZone);
            }

            return utcDate;
                
        }

        private DateTime ConvertDateTimeAccordingToTimezone(DateTime originalDate) {

            // Converts a UTC date for display: TimeZoneCode wins, then the current user's zone,
            // otherwise the date is returned unchanged. FindSystemTimeZoneById throws for an
            // unknown Id, and MVCViewTimeline wraps that exception.
            TimeZoneInfo userTimeZone = null;
            if (TimeZoneCode != null && TimeZoneCode.HasValue && !String.IsNullOrEmpty(TimeZoneCode.Value)) {
                userTimeZone = TimeZoneInfo.FindSystemTimeZoneById(TimeZoneCode.Value);
                originalDate = TimeZoneInfo.ConvertTimeFromUtc(originalDate, userTimeZone);
            } else {

                if (UserContext.CurrentUserContext != null && !String.IsNullOrEmpty(UserContext.CurrentUserContext.UserTimeZoneCode))
                {
                    userTimeZone = TimeZoneInfo.FindSystemTimeZoneById(UserContext.CurrentUserContext.UserTimeZoneCode);
                    originalDate = TimeZoneInfo.ConvertTimeFromUtc(originalDate, userTimeZone);
                } 
            }            

            return originalDate;


        }
        private string CreateTextBlock()
        {            
            StringBuilder sb = new StringBuilder();
            sb.Append("<tr>");
            if (!string.IsNullOrEmpty(PreviousPhaseText.Value))
            {
                // Replacing ',' keeps the CSS number valid in cultures with a decimal comma: 2
                // items without a next phase give 33,333... in such a culture, written as
                // 33.333...
                sb.Append("<td class='horizontalTimelineNoBorder' style='width: " + CalculateBlockWidth().ToString().Replace(',', '.') + "%;'>");
                sb.Append("&nbsp;</td>");
            }
            else
            {
                sb.Append("<td class='horizontalTimelineNoBorder' style='width: " + CalculateBlockWidth().ToString().Replace(',', '.') + "%;'>");
                sb.Append("&nbsp;</td>");
            }

            // Each item gets a text cell of the same width as the leading cell.
            foreach (var item in Items)
            {
                sb.Append("<td class='horizontalTimelineText Grey_1' style='width: " + CalculateBlockWidth().ToString().Replace(',', '.') + "%;'>");

                // A check mark appears only for items already reached, with a date not later than
                // now, whose HasCheck reads true; Convert.ToBoolean accepts "true" or "false" in
                // any case, and other text throws.
                if (Convert.ToDateTime(item.Date.Value) <= DateTime.UtcNow && item.HasCheck.HasValue && Convert.ToBoolean(item.HasCheck.Value))
                {
                    sb.Append("<div class='horizontalTimelineCheck'></div>");
                }
                sb.Append(HttpUtility.HtmlEncode(Convert.ToString(item.TextValue)));
                sb.Append("</td>");
            }

            // The trailing empty cell matches the extra share counted in CalculateBlockWidth.
            if (!string.IsNullOrEmpty(NextPhaseText.Value))
            {
                sb.Append("<td style='width: " + CalculateBlockWidth().ToString().Replace(',', '.') + "%;'>");
                sb.Append("&nbsp;</td>");
            }

            sb.Append("</tr>");
            return sb.ToString();
        }

        private string CreateLineBlock()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<tr>");

            // The leading cell shows the previous-phase line when there is one; otherwise the line
            // toward the first item, completed when that date has passed and holding the present
            // marker when it has not. With no previous phase and no items the cell is left out.
            if (!string.IsNullOrEmpty(PreviousPhaseText.Value))
            {
                sb.Append("<td class='horizontalTimelineNoBorder'>");
                sb.Append("<hr class='horizontalTimelinePreviousPhaseLine' />");

                sb.Append("</td>");
            }
            else if (Items.Count() > 0)
            {
                sb.Append("<td class='horizontalTimelineNoBorder'>");

                if (Convert.ToDateTime(Items[0].Date.Value) <= DateTime.UtcNow)
                {
                    sb.Append("<hr class='horizontalTimelineCompletedLine' />");
                }
                else
                {
                    sb.Append(CreateMarkerBlock());
                }

                sb.Append("</td>");
            }

            // Cell i, for i above 0, is the stretch between items i-1 and i: completed when both
            // dates have passed, uncompleted when both lie ahead, and the marker when now falls
            // between them. Other combinations, such as an earlier item dated exactly now, leave
            // the cell empty.
            for (int i = 0; i < Items.Count; i++)
            {
                if (i > 0)
                {
                    sb.Append("<td>");

                    if (Convert.ToDateTime(Items[i].Date.Value) <= DateTime.UtcNow && Convert.ToDateTime(Items[i - 1].Date.Value) < DateTime.UtcNow)
                    {
                        sb.Append("<hr class='horizontalTimelineCompletedLine' />");
                    }
                    else if (Convert.ToDateTime(Items[i].Date.Value) > DateTime.UtcNow && Convert.ToDateTime(Items[i - 1].Date.Value) > DateTime.UtcNow)
                    {
                        sb.Append("<hr class='horizontalTimelineUncompletedLine' />");
                    }
                    else if (Convert.ToDateTime(Items[i].Date.Value) > DateTime.UtcNow && Convert.ToDateTime(Items[i - 1].Date.Value) < DateTime.UtcNow)
                    {
                        sb.Append(CreateMarkerBlock());
                    }

                    sb.Append("</td>");
                }

                // The last item gets one more cell after its own stretch, showing where now lies
                // relative to it. With one item dated yesterday, the row holds the leading
                // completed line, then this cell with a completed line ending in the marker.
                if (i == Items.Count - 1)
                {
                    sb.Append("<td class='PositionRelative'>");
                    
                    // Exact equality puts the marker at the start followed by an uncompleted line;
                    // a future date gives an uncompleted line only; a past date gives a completed
                    // line ending in the marker.
                    if (Convert.ToDateTime(Items[i].Date.Value) == DateTime.UtcNow)
                    {
                        sb.Append("<table class='horizontalTimelineLineBlockTable' cellpadding='0' cellspacing='0'>");
                        sb.Append("<tr><td><div class='horizontalTimelineMarkerAbsolute'/></td>");
                        sb.Append("<td class='horizontalTimelineLineBlockCell' style='width: 100%'>");

                        sb.Append("<hr class='horizontalTimelineUncompletedLine'/>");
                        
                        sb.Append("</td></tr></table>");
                    }
                    else if (Convert.ToDateTime(Items[i].Date.Value) > DateTime.UtcNow)
                    {
                        sb.Append("<hr class='horizontalTimelineUncompletedLine' />");
                    }
                    else
                    {
                        sb.Append("<table class='horizontalTimelineLineBlockTable' cellpadding='0' cellspacing='0'>");
                        sb.Append("<tr><td class='horizontalTimelineLineBlockCell' style='width: 100%'>");                        

                        sb.Append("<hr class='horizontalTimelineCompletedLine'/>");

                        sb.Append("</td><td><div class='horizontalTimelineMarkerAbsolute'/></td></tr></table>");

                    }
                    sb.Append("</td>");
                }
            }

            // Continues the line into the next phase, under the trailing cell of the text row.
            if (!string.IsNullOrEmpty(NextPhaseText.Value))
            {
                sb.Append("<td>");
                sb.Append("<hr class='horizontalTimelineNextPhaseLine' />");

                sb.Append("</td>");
            }
            sb.Append("</tr>");

            return sb.ToString();
        }

        private string CreateDateBlock()
        {            
            // Date row: one blank leading cell, then each item's date shifted from UTC to the
            // display zone and written with ToShortDateString, so its format follows the current
            // culture.
            StringBuilder sb = new StringBuilder();

            sb.Append("<tr>");

            if (!string.IsNullOrEmpty(PreviousPhaseText.Value))
            {
                sb.Append("<td class='horizontalTimelineNoBorder'>");
                sb.Append("&nbsp;</td>");
            }
            else
            {
                sb.Append("<td class='horizontalTimelineNoBorder'>");
                sb.Append("&nbsp;</td>");
            }

            foreach (var item in Items)
            {
                sb.Append("<td class='horizontalTimelineDateTime'>");

                sb.Append(ConvertDateTimeAccordingToTimezone(Convert.ToDateTime(item.Date.Value)).ToShortDateString());

                sb.Append("</td>");
            }

            if (!string.IsNullOrEmpty(NextPhaseText.Value))
            {
                sb.Append("<td>");
                sb.Append("&nbsp;</td>");
            }

            sb.Append("</tr>");

            return sb.ToString();
        }

        private string CreatePhaseBlock()
        {            
            StringBuilder sb = new StringBuilder();
            // The phase row is written only when a previous or next phase text exists. The
            // current-phase cell spans Items.Count + 1 columns, covering the leading cell and all
            // item cells.
            if (!string.IsNullOrEmpty(PreviousPhaseText.Value) || !string.IsNullOrEmpty(NextPhaseText.Value))
            {
                sb.Append("<tr>");

                if (!string.IsNullOrEmpty(PreviousPhaseText.Value))
                {
                    sb.Append("<td class='horizontalTimelinePreviousPhase'>");

                    sb.Append("<span>" + HttpUtility.HtmlEncode(Convert.ToString(PreviousPhaseText)) + "</span>");
                    sb.Append("&nbsp;</td>");
                }

                sb.Append("<td class='horizontalTimelineCurrentPhase' colspan='" + (Items.Count + 1) + "'>");
                sb.Append("<span>" + HttpUtility.HtmlEncode(Convert.ToString(CurrentPhaseText)) + "</span>");
                sb.Append("</td>");

                if (!string.IsNullOrEmpty(NextPhaseText.Value))
                {
                    sb.Append("<td class='horizontalTimelineNextPhase'>");                    
                    sb.Append("<span>" + HttpUtility.HtmlEncode(Convert.ToString(NextPhaseText)) + "</span>");
                    sb.Append("&nbsp;</td>");
                }

                sb.Append("</tr>");
            }


            return sb.ToString();
        }
    }
}
