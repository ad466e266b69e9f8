/*
 * Renders a collapsible box titled by Title. Its body is either a table of numbered object links
 * or a content zone that loads that table from a server action. Links come from ItemCreator and
 * are rebuilt on each render. Each row shows a position, the link and a short date formatted in
 * the current user's culture and time zone. MaxEntries caps the rows, and a see-more button is
 * added when there are more links than shown. A missing or empty list produces a single localized
 * "No items" row.
 */
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewObjectLinksList : MVCViewElement
    {

        private IMVCViewElementCreator<MVCViewObjectLink> _itemCreator;
        private MVCViewElementCollection<MVCViewObjectLink> _objectLinks;
        private IValueWrapper<string> _title;

        public IValueWrapper<string> Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// A value of zero or less means no cap, because the loop only stops early when a one-based
        /// index equals this exact value.
        /// </summary>
        public int MaxEntries { get; set; }
        public string PerspectiveName { get; set; }
        public string QueryName { get; set; }
        /// <summary>
        /// When true, the body is a content zone instead of an inline table, and WriteOnlyLinks
        /// writes its own table wrapper.
        /// </summary>
        public bool RenderAsContenZone { get; set; }
        public MVCViewButton SeeMore { get; set; }
        public MVCViewElementRedirectToUrlTrigger SeeMoreTrigger { get; set; }
        public string UserTimeZoneCode { get; set; }

        protected override string TagName
        {
            get { return "div"; }
        }

        public MVCViewElementCollection<MVCViewObjectLink> ObjectLinks
        {
            get
            {
                return _objectLinks;
            }
            set
            {
                _objectLinks = value;
            }
        }

        public IMVCViewElementCreator<MVCViewObjectLink> ItemCreator
        {
            get
            {
                return _itemCreator;
            }
            set
            {
                _itemCreator = value;
            }
        }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
                    
            writer.Write("<div class=\"ObjectLinksListElement\">" +
                "<div class=\"ObjectLinksListElementLabelContainer\">");
            // Clicking the label calls the page script toggleObjectLinksList with the label
            // element. Title must be set, and its value is HTML-encoded.
            writer.Write("<div class=\"ObjectLinksListElementLabel\" onclick=\"javascript:toggleObjectLinksList(this);\">" + HttpUtility.HtmlEncode(Title.Value) + "</div>");
            writer.Write("</div>");
            writer.Write("<div class=\"ObjectLinksListElementArea\">");

            if (!RenderAsContenZone)
            {
                // In inline mode the table id is this element's Id plus "_Table", and
                // WriteOnlyLinks writes only the rows into it.
                writer.Write("<table class=\"HeaderTable\" Id='" + Id + "_Table' >");

                WriteOnlyLinks(writer);

                writer.Write("</table>");
            }
            else
            {
                WriteContentZones(writer);
            }


            writer.Write("</div></div>");
        }

        protected void WriteContentZones(HtmlTextWriter writer)
        {

            // The zone uses the same Id plus "_Table" and calls the RenderQuickAccessAreasContent
            // action, passing QueryName as its only argument. The links are therefore produced by
            // that action rather than here.
            MVCViewContentZone contentZones = new MVCViewContentZone(null)
            {
                Controller = Controller,
                Id = this.Id + "_Table",
                Mode = ContentZoneModeEnum.Action,
                MVCInstance = "Marketplace.Common.NextGlobalActions",
                ActionName = "RenderQuickAccessAreasContent",
                Arguments = new MVCViewArgumentCollection() {
                    new MVCViewArgument() { Name = "QueryName", Value = new StringValueWrapper(this.QueryName)}
                }
            };

            contentZones.Render(writer);

        }


        public void WriteOnlyLinks(HtmlTextWriter writer)
        {
            bool hasContent = true;

            // In content-zone mode this method writes the table itself, with id Id, since
            // WriteChildren did not open one.
            if (RenderAsContenZone)
                writer.Write("<table class=\"HeaderTable\" Id='" + Id + "' >");

            if (ItemCreator != null)
            {
                // The collection is rebuilt on each call, replacing whatever was set through
                // ObjectLinks.
                _objectLinks = new MVCViewElementCollection<MVCViewObjectLink>();
                ItemCreator.AddElements(_objectLinks);

                if (_objectLinks != null && _objectLinks.Count != 0)
                {

                    foreach (MVCViewObjectLink objectLink in _objectLinks)
                    {
                        // Row numbers are one-based positions taken from IndexOf.
                        writer.Write("<tr><td><span class=\"ObjectLinkIndex\">" + (_objectLinks.IndexOf(objectLink) + 1) + " | </span>");
                        // The CSS class is overwritten on each link before it renders.
                        objectLink.CssClass = "ObjectLink";
                        objectLink.Render(writer);
                        DateTime date = objectLink.Date;

                        writer.Write("<span class=\"ObjectLinkDate\">" + SimplifyDate(date) + "</span>");

                        writer.Write("</td></tr>");

                        // For example, MaxEntries 5 with eight links renders rows 1 to 5 and then
                        // stops. With MaxEntries 0 this break is never reached, so all links
                        // render.
                        if (_objectLinks.IndexOf(objectLink) + 1 == MaxEntries)
                        {
                            break;
                        }

                    }
                }
                else
                {
                    hasContent = false;
                }


            }
            else
            {
                hasContent = false;
            }

            if (!hasContent)
            {
                // This is reached when ItemCreator is null or adds no links. The text is looked up
                // by sentence code, with "No items" passed as the default.
                writer.Write(string.Format("<tr><td>{0}</td></tr>", Controller.GetGlobalSentenceValue("Global.Widgets.NoItems", "No items")));
            }


            // The see-more button appears only when there are more links than shown. It is
            // skipped when SeeMore is not set and adds its trigger again on each render.
            if (_objectLinks != null && MaxEntries > 0 && _objectLinks.Count > MaxEntries && SeeMore != null)
            {
                writer.Write("<tr><td><div class=\"FenlalioButtonLine\" style=\"text-align:left\">");
                SeeMore.OnClick.Add(SeeMoreTrigger);
                SeeMore.Render(writer);
                writer.Write("</div></td></tr>");
            }

            if (RenderAsContenZone)
                writer.Write("</table>");
        }

        /// <summary>
        /// A date on today's day in the user's zone yields only the short time pattern "t". Any
        /// other day yields a two-digit day plus the culture's abbreviated month with a capital
        /// first letter. Only "now" is converted to the user's zone; the incoming date is compared
        /// as given.
        /// </summary>
        private string SimplifyDate(DateTime date)
        {
            // Simplifies date. Example.: DateTime = 05/27/2017 15:15:14 = 27 May
            DateTime now = ConvertDateTimeAccordingToTimezone(DateTime.UtcNow);

            System.Globalization.DateTimeFormatInfo dtfi;

            // The culture comes from the user context's CultureCode when it is present, and
            // otherwise from the thread's current culture.
            if (UserContext.CurrentUserContext != null && !string.IsNullOrEmpty(UserContext.CurrentUserContext.CultureCode))
            {
                dtfi = System.Globalization.DateTimeFormatInfo.GetInstance(new System.Globalization.CultureInfo(UserContext.CurrentUserContext.CultureCode));
            }
            else
            {
                dtfi = System.Globalization.DateTimeFormatInfo.CurrentInfo;
            }


            if (date.DayOfYear == now.DayOfYear && date.Year == now.Year)
            {
                return date.ToString("t", dtfi);
            }
            else
            {
                System.Text.StringBuilder shortdate = new System.Text.StringBuilder();

                string dayFormat = date.ToString("dd", dtfi);

                string monthSortFormat = date.ToString("MMM", dtfi);

                shortdate.Append(dayFormat);
                shortdate.Append(" ");

                // Only the first character is uppercased, so for example "mai" becomes "Mai".
                char letter = char.ToUpper(monthSortFormat[0]);
                monthSortFormat = letter + monthSortFormat.Substring(1);

                shortdate.Append(monthSortFormat);

                return shortdate.ToString();
            }
        }

        /// <summary>
        /// Converts a UTC date into a date for a specific timezone
        /// </summary>
        /// <param name="originalDate">A date in UTC</param>
        /// <returns>The date converted to the timezone</returns>
        private DateTime ConvertDateTimeAccordingToTimezone(DateTime originalDate)
        {
            TimeZoneInfo timeZoneinfo = null;
            if (UserContext.CurrentUserContext != null)
            {
                if (!string.IsNullOrEmpty(UserContext.CurrentUserContext.UserTimeZoneCode))
                {
                    // FindSystemTimeZoneById throws if the code is not a known system zone id.
                    // With no user context or an empty code, the UTC value is returned unchanged.
                    timeZoneinfo = TimeZoneInfo.FindSystemTimeZoneById(UserContext.CurrentUserContext.UserTimeZoneCode);
                    originalDate = TimeZoneInfo.ConvertTimeFromUtc(originalDate, timeZoneinfo);
                }
            }
            return originalDate;
        }

        public MVCViewObjectLinksList(string sentenceCode = null) : base(sentenceCode) { }


    }

}
