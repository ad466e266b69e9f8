/*
 * Builds schedule views out of nested view elements and renders them. MVCViewScheduleSummary uses
 * ViewMode to choose between two layouts. In one, it lays out a day list filled by its
 * ItemCreator; in the other, it writes an empty month calendar div and queues an init script.
 * MVCViewScheduleSummaryDay turns a list of SimpleAppointment records into a table with two rows
 * per appointment. It compares their times with DateTime.UtcNow to pick icons, highlight classes
 * and time formats.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using StaticStrings = Fenlalio.CommonLibrary.Common.Helpers.StaticStrings;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewScheduleSummary : MVCViewElement
    {
        /// <summary>
        /// Called on each DAY render to add that day's elements to a fresh collection; MONTH mode
        /// does not use it.
        /// </summary>
        public IMVCViewElementCreator<MVCViewElement> ItemCreator { get; set; }

        protected override string TagName
        {
            get { return "div"; }
        }

        private int _maxNumberOfItemsPerDay = int.MaxValue;
        public int MaxNumberOfItemsPerDay
        {
            get { return _maxNumberOfItemsPerDay; }
            set { _maxNumberOfItemsPerDay = value; }
        }

        /// <summary>
        /// Must be exactly "DAY" or "MONTH", with matching case. Any other value, null included,
        /// reaches the default branch of WriteChildren and throws ApplicationException.
        /// </summary>
        public string ViewMode
        {
            get;
            set;
        }

        /// <summary>
        /// Written into the init script without quotes, so it must already be a valid JavaScript
        /// expression, such as a quoted URL or a function name.
        /// </summary>
        public string GetMonthDataPath
        {
            get;
            set;
        }

        /// <summary>
        /// Screen key passed to Controller.GetScreenLink with action Index. The resulting link plus
        /// ?Id= becomes the URL prefix the calendar script receives.
        /// </summary>
        public string GetPreviewLink { get; set; }

        public static string SeeAllDefault
        {
            get { return "+..."; }
        }

        /// <summary>
        /// Read-only; it always returns the static default "+...".
        /// </summary>
        public string SeeAll
        {
            get { return SeeAllDefault; }
        }

        public MVCViewScheduleSummary(string sentenceCode = null)
            :base(sentenceCode)
        {
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            MVCViewDiv scheduleSummaryDiv;
            MVCViewElementCollection<MVCViewElement> viewElementCollectionDay;

            switch (ViewMode)
            {
                case "DAY":
                    viewElementCollectionDay = new MVCViewElementCollection<MVCViewElement>();
                    ItemCreator.AddElements(viewElementCollectionDay);
                    scheduleSummaryDiv = new MVCViewDiv()
                    {
                        CssClass = "ScheduleSummary",
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    };

                    MVCViewSpan noAppointmentsSpan;
                    // An empty creator result is replaced by one italic span with the localized
                    // Global.Calendar.NoAppointments sentence, or its English fallback text.
                    if (viewElementCollectionDay.Count > 0)
                    {
                        scheduleSummaryDiv.ChildElements.AddRange(viewElementCollectionDay);
                    }
                    else
                    {
                        noAppointmentsSpan = new MVCViewSpan();
                        noAppointmentsSpan.Text = new DelegateValueWrapper<string>(() => Controller.GetGlobalSentenceValue("Global.Calendar.NoAppointments", "No scheduled appointments."));
                        noAppointmentsSpan.CssClass += " TextItalic";
                        scheduleSummaryDiv.ChildElements.Add(noAppointmentsSpan);
                    }

                    scheduleSummaryDiv.Render(writer);
                    break;
                case "MONTH":
                    // Fixed id shared by the calendar div and the first argument of the init
                    // script, which ties the two together.
                    var calendarScheduleID = "ScheduleSummaryCalendar";
                    var calendarScriptPath = string.Format("fullcalendar{0}.js", StaticStrings.ArchiveStrings.MINEXTENSION);

                    // With GetMonthDataPath set to '/data' (quotes included) and a screen link L,
                    // the content is initScheduleSummaryCalendar('ScheduleSummaryCalendar',
                    // '/data','L?Id='); inside a script tag.
                    MVCViewLiteralElement calendarScript = new MVCViewLiteralElement
                    {
                        Content = @"<script type=""text/javascript""> initScheduleSummaryCalendar('" + 
                            calendarScheduleID + @"', " + 
                            GetMonthDataPath + "," + 
                            string.Format("'{0}?Id=", Controller.GetScreenLink(GetPreviewLink, "Index")) +
                        @"'); </script>"
                    };
                    // The script is added to Instructions rather than written here; this method
                    // writes only the empty calendar div.
                    Instructions.Add(calendarScript);

                    scheduleSummaryDiv = new MVCViewDiv
                    {
                        Id = calendarScheduleID,
                        CssClass = "ScheduleSummary",
                    };

                    scheduleSummaryDiv.Render(writer);
                    break;
                default:
                    throw new ApplicationException("ViewScheduleSummary: Invalid ViewMode");
            }
        }
    }

    /// <summary>
    /// Plain data for one appointment as drawn by MVCViewScheduleSummaryDay. WhenStarts and
    /// WhenEnds are compared there with DateTime.UtcNow, so they are read as UTC, and either may be
    /// null.
    /// </summary>
    public class SimpleAppointment
    {
        public DateTime? WhenEnds { get; set; }
        public DateTime? WhenStarts { get; set; }
        public string Description { get; set; }
        public MVCViewElementRedirectToUrlTrigger Trigger { get; set; }
        public MVCViewQuickPreviewTrigger Hover { get; set; }
        public bool? DisabledByResource { get; set; }
        public bool? InvisibleByResource { get; set; }
        public bool UseTeaser { get; set; }
        public bool UseTeaserNotEnoughCredits { get; set; }
        public string Subject { get; set; }
        public UserTaskStateEnum TaskState { get; set; }
        public string TaskStateLabel { get; set; }
        public bool TaskViewed { get; set; }
        public string TaskType { get; set;}
    }

    /// <summary>
    /// Renders one day's appointments as a table, with two rows added per appointment.
    /// </summary>
    public class MVCViewScheduleSummaryDay : MVCViewElement
    {
        protected override string TagName
        {
            get { return "div"; }
        }

        private DateTime _when;
        private List<SimpleAppointment> _simpleAppointments;

        /// <summary>
        /// The list is stored as given, not copied, and is enumerated when WriteChildren runs.
        /// </summary>
        public MVCViewScheduleSummaryDay(DateTime when, List<SimpleAppointment> simpleAppointments, string sentenceCode = null)
            : base(sentenceCode)
        {
            _when = when;
            _simpleAppointments = simpleAppointments;
        }

        /// <summary>
        /// Each appointment adds two rows that share its Trigger as click handler. Row one has an
        /// icon cell with RowSpan 2, a subject cell and an hours cell. Row two has one description
        /// cell with ColumnSpan 2, so together with the spanning icon both rows cover three
        /// columns. An empty list renders a table with no rows.
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            MVCViewDiv scheduleSummaryDiv = new MVCViewDiv();
            scheduleSummaryDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // Table to contain the row and column elements
            MVCViewTable scheduleSummaryTable = new MVCViewTable();
            scheduleSummaryTable.CssClass = "ScheduleSummaryTable";
            scheduleSummaryDiv.ChildElements.Add(scheduleSummaryTable);

            // Each node corresponds to a row
            scheduleSummaryTable.Rows = new MVCViewTableRowCollection();

            // Table elements
            MVCViewTableRow curScheduleSummaryTableRow = null;
            MVCViewTableCell scheduleSummartyCell = null;

            MVCViewSpan curSpan = null;
            MVCViewLink curLink = null;
            MVCViewDiv curDiv = null;
            MVCViewTableRow curScheduleSummaryTableSpecificRow = null;

            // i numbers the appointment links from 1 on each render; whenDate is cleared and
            // rebuilt for each appointment.
            int i = 0;
            string whenDate = string.Empty;
            foreach (var curSimpleAppointment in _simpleAppointments)
            {
                // New Schedule Summary Table Row
                curScheduleSummaryTableRow = new MVCViewTableRow();
                curScheduleSummaryTableRow.CssClass = "ScheduleSummaryRow";
                scheduleSummaryTable.Rows.Add(curScheduleSummaryTableRow);
                curScheduleSummaryTableRow.Cells = new MVCViewTableCellCollection();

                // Add icon and subject cell
                scheduleSummartyCell = new MVCViewTableCell();
                scheduleSummartyCell.CssClass = "ScheduleSummaryTextIconCell";

                curDiv = new MVCViewDiv();
                // An end time that has already passed marks the appointment closed; a missing end
                // time counts as open.
                if (curSimpleAppointment.WhenEnds != null && curSimpleAppointment.WhenEnds < DateTime.UtcNow)
                {
                    curDiv.CssClass = "ScheduleSummaryIconClosed";
                }
                else
                {
                    curDiv.CssClass = "ScheduleSummaryIconOpen";
                }
                scheduleSummartyCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                scheduleSummartyCell.ChildElements.Add(curDiv);
                scheduleSummartyCell.RowSpan = new IntValueWrapper(2);

                curScheduleSummaryTableRow.Cells.Add(scheduleSummartyCell);

                scheduleSummartyCell = new MVCViewTableCell();
                scheduleSummartyCell.CssClass = "ScheduleSummaryTextCell";

                curDiv = new MVCViewDiv();
                curDiv.CssClass = "ScheduleSummaryDescription";
                // The description is highlighted when the end time falls on the current UTC date.
                if (curSimpleAppointment.WhenEnds != null && curSimpleAppointment.WhenEnds.Value.Date.Date == DateTime.UtcNow.Date.Date)
                {
                    curDiv.CssClass = "ScheduleSummaryDescription ScheduleSummaryDescriptionToday";
                }
                curDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                curSpan = new MVCViewSpan();
                curSpan.Controller = Controller;
                // The subject line shows TaskStateLabel alone, or after TaskType and a dash, as in
                // "Call - Pending".
                if (string.IsNullOrEmpty(curSimpleAppointment.TaskType))
                {
                    curSpan.Text = new StringValueWrapper(curSimpleAppointment.TaskStateLabel);
                }
                else
                {
                    curSpan.Text = new StringValueWrapper(curSimpleAppointment.TaskType + " - " + curSimpleAppointment.TaskStateLabel);
                }
                curSpan.CssClass = "ScheduleSummarySubjectText";
                curDiv.ChildElements.Add(curSpan);

                scheduleSummartyCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                scheduleSummartyCell.ChildElements.Add(curDiv);

                curScheduleSummaryTableRow.Cells.Add(scheduleSummartyCell);

                // Add hours cell
                scheduleSummartyCell = new MVCViewTableCell();
                scheduleSummartyCell.CssClass = "ScheduleSummaryHourCell";

                curDiv = new MVCViewDiv();
                curDiv.CssClass = "ScheduleSummaryHour";

                curSpan = new MVCViewSpan();
                whenDate = string.Empty;

                // Times on the current UTC date show as HH:mm, others as day plus abbreviated
                // month in the current culture. With both ends today at 09:30 and 10:15 the text
                // is "09:30 - 10:15". The dash appears only when both times exist, and with
                // neither the span is empty.
                if (curSimpleAppointment.WhenStarts != null && curSimpleAppointment.WhenStarts != null)
                {
                    if (curSimpleAppointment.WhenStarts.Value.Date.CompareTo(DateTime.UtcNow.Date) == 0)
                    {
                        whenDate += curSimpleAppointment.WhenStarts.Value.ToString("HH:mm");
                    }
                    else
                    {
                        whenDate += curSimpleAppointment.WhenStarts.Value.ToString("dd MMM");
                    }
                }

                if (curSimpleAppointment.WhenEnds != null && curSimpleAppointment.WhenStarts != null && curSimpleAppointment.WhenEnds != null && curSimpleAppointment.WhenStarts != null)
                {
                    whenDate += " - ";
                }

                if (curSimpleAppointment.WhenEnds != null && curSimpleAppointment.WhenEnds != null)
                {
                    // If the day of WhenEnds is today, print the hour only
                    if (curSimpleAppointment.WhenEnds.Value.Date.CompareTo(DateTime.UtcNow.Date) == 0)
                    {
                        whenDate += curSimpleAppointment.WhenEnds.Value.ToString("HH:mm");
                    }
                    else
                    {
                        whenDate += curSimpleAppointment.WhenEnds.Value.ToString("dd MMM");
                    }
                }

                curSpan.Text = new StringValueWrapper(whenDate.ToString());
                curSpan.CssClass += " pull-right";
                curDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                curDiv.ChildElements.Add(curSpan);

                scheduleSummartyCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                scheduleSummartyCell.ChildElements.Add(curDiv);

                curScheduleSummaryTableRow.Cells.Add(scheduleSummartyCell);

                // Add second row
                curScheduleSummaryTableSpecificRow = new MVCViewTableRow();
                curScheduleSummaryTableSpecificRow.CssClass = "ScheduleSummaryRow";
                scheduleSummaryTable.Rows.Add(curScheduleSummaryTableSpecificRow);

                curScheduleSummaryTableSpecificRow.Cells = new MVCViewTableCellCollection();

                // Description Cell
                scheduleSummartyCell = new MVCViewTableCell();
                scheduleSummartyCell.CssClass = "ScheduleSummaryTextCellBottom";
                scheduleSummartyCell.ColumnSpan = new IntValueWrapper(2);

                curDiv = new MVCViewDiv();
                curDiv.CssClass = "ScheduleSummaryDescriptionLink";
                // An unviewed task gets the same highlight class that today's descriptions use.
                if (curSimpleAppointment.TaskViewed == false)
                {
                    curDiv.CssClass = "ScheduleSummaryDescriptionLink ScheduleSummaryDescriptionToday";
                }
                curDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                curLink = new MVCViewLink();
                curLink.Controller = Controller;
                // The counter keeps ids unique when two appointments share a start time.
                // A missing WhenStarts adds no ticks to the id.
                curLink.Id = "Appointment" + ++i + (curSimpleAppointment.WhenStarts.HasValue ? curSimpleAppointment.WhenStarts.Value.Ticks.ToString() : string.Empty);
                curLink.Text = new StringValueWrapper(curSimpleAppointment.Subject);
                // An overdue appointment gets the Red_1 class on its link, alongside the closed
                // icon chosen above.
                if (curSimpleAppointment.WhenEnds != null && curSimpleAppointment.WhenEnds < DateTime.UtcNow)
                {
                    curLink.CssClass += " Red_1";
                }
                if(curSimpleAppointment.Hover != null)
                {
                    curLink.OnMouseHover.Add(curSimpleAppointment.Hover);
                }
                // The trigger goes on the first row here and on the second row below, so a click
                // on either row of the pair fires it.
                curScheduleSummaryTableRow.OnClick.Add(curSimpleAppointment.Trigger);
                // Hiding or disabling the link also clears the link's own click triggers.
                if (InvisibleByResource != null && InvisibleByResource == true)
                {
                    curLink.IsVisible = new BooleanValueWrapper(false);
                    curLink.OnClick.Clear();
                }
                curLink.UseTeaser = UseTeaser;
                curLink.UseTeaserNotEnoughCredits = UseTeaserNotEnoughCredits;
                if (DisableByResource != null && DisableByResource == true)
                {
                    curLink.IsEnabled = false;
                    curLink.OnClick.Clear();
                }
                curDiv.ChildElements.Add(curLink);

                scheduleSummartyCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                scheduleSummartyCell.ChildElements.Add(curDiv);

                curScheduleSummaryTableSpecificRow.Cells.Add(scheduleSummartyCell);
                curScheduleSummaryTableSpecificRow.OnClick.Add(curSimpleAppointment.Trigger);
            }

            scheduleSummaryDiv.Render(writer);
        }

        /// <summary>
        /// Labels a day relative to the current UTC date with a localized sentence and an English
        /// fallback. The labels are Today, Yesterday and Tomorrow, Late for two days back and After
        /// Tomorrow for two days ahead. Any other day gives the English DayOfWeek enum name, such
        /// as Monday.
        /// </summary>
        private string GetDayName(DateTime day)
        {
            string dayToStr = string.Empty;
            // Verifies if day is the same as today
            if (day.Date.Equals(DateTime.UtcNow.Date))
            {
                dayToStr = Controller.GetGlobalSentenceValue("Global.Calendar.Today", "Today");
            }
            else if (day.Date.Equals(DateTime.UtcNow.Date.AddDays(-1)))
            {
                dayToStr = Controller.GetGlobalSentenceValue("Global.Calendar.Yesterday", "Yesterday");
            }
            else if (day.Date.Equals(DateTime.UtcNow.Date.AddDays(1)))
            {
                dayToStr = Controller.GetGlobalSentenceValue("Global.Calendar.Tomorrow", "Tomorrow");
            }
            else if (day.Date.Equals(DateTime.UtcNow.Date.AddDays(-2)))
            {
                dayToStr = Controller.GetGlobalSentenceValue("Global.Calendar.Late", "Late");
            }
            else if (day.Date.Equals(DateTime.UtcNow.Date.AddDays(2)))
            {
                dayToStr = Controller.GetGlobalSentenceValue("Global.Calendar.AfterTomorrow", "After Tomorrow");
            }
            else
            {
                dayToStr = day.DayOfWeek.ToString();
            }
            return dayToStr;
        }

        /// <summary>
        /// Sets neither the date nor the appointment list; only the other constructor fills them.
        /// </summary>
        public MVCViewScheduleSummaryDay(string sentenceCode = null)
            : base(sentenceCode)
        {
        }
    }
}
